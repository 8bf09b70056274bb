/*
 * A care-update entry whose Category getter returns ImagingEnded whatever is assigned, plus the
 * imaging kind.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public class ImagingEndedCareUpdateItem : CareUpdateItem
    {
        public override CareUpdateCategories Category { get => CareUpdateCategories.ImagingEnded; set => base.Category = value; }
        public ImagingTypes ImagingType { get; set; }
    }
}
