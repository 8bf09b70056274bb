/*
 * One glossary term with id, category, title and description. A new item starts with Visible set
 * to true.
 */
using System;

namespace Pelvomex.Shared.Models.CareUpdate.Glossary
{
    public class GlossaryItem
    {
        public Guid Id { get; set; }
        public GlossaryCategories Category { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        public bool Visible { get; set; } = true;
    }
}
