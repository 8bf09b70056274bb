/*
 * A care-update entry whose Category getter returns ImagingOrder whatever is assigned, plus the
 * imaging kind.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public class ImagingOrderCareUpdateItem : CareUpdateItem
    {
        public override CareUpdateCategories Category { get => CareUpdateCategories.ImagingOrder; set => base.Category = value; }
        public ImagingTypes ImagingType { get; set; }
    }
}
