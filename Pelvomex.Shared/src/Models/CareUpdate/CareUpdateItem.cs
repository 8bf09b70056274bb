/*
 * Base shape for one care-update entry: category, time, title, description and glossary links.
 * Subclasses pin Category to a constant and add one typed detail.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared.Models.CareUpdate.Glossary;

namespace Pelvomex.Shared.Models.CareUpdate
{
    public class CareUpdateItem
    {
        public virtual CareUpdateCategories Category { get; set; }
        public virtual DateTime DateTime { get; set; }
        public string Title { get; set; }

        public string Description { get; set; }

        public List<GlossaryItem> GlossaryItems { get; set; }
        public Guid[] GlossaryItemIds { get; set; }
    }
}
