/*
 * Holds the latest care update list, which each successful Reload replaces whole.
 */
using System.Collections.Generic;
using Pelvomex.Shared.Models.CareUpdate;

namespace NAVIGATER.ViewModels
{
    public class CareUpdatesStore
    {
        public List<CareUpdateItem> CareUpdateItems { get; set; }
    }
}
