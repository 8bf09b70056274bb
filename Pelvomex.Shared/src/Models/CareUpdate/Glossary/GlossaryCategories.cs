/*
 * General is pinned at 0; the rest follow as 1, 2, 3.
 */
namespace Pelvomex.Shared.Models.CareUpdate.Glossary
{
    public enum GlossaryCategories
    {
        General = 0,
        CareTerms,
        MedicalPersonnel,
        Acronyms
    }
}
