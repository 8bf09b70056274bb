/*
 * A care-update entry whose Category getter returns CareTeam whatever is assigned, plus the person
 * it concerns.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public class MedicalPersonCareUpdateItem : CareUpdateItem
    {
        public override CareUpdateCategories Category { get => CareUpdateCategories.CareTeam; set => base.Category = value; }
        public MedicalPerson MedicalPerson { get; set; }
    }
}
