/*
 * A care-update entry whose Category getter returns LabOrder whatever is assigned, plus the lab
 * order kind.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public class LabOrderCareUpdateItem : CareUpdateItem
    {
        public override CareUpdateCategories Category { get => CareUpdateCategories.LabOrder; set => base.Category = value; }
        public LabOrderTypes LabOrderType { get; set; }
    }
}
