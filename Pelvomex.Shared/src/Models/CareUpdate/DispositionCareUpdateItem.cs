/*
 * A care-update entry whose Category getter returns Disposition whatever is assigned, plus the
 * disposition kind.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public class DispositionCareUpdateItem : CareUpdateItem
    {
        public override CareUpdateCategories Category { get => CareUpdateCategories.Disposition; set => base.Category = value; }
        public DispositionTypes DispositionType { get; set; }
    }
}
