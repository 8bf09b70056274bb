/*
 * Byte-backed and numbered from Athena = 0. Display gives each member a label, e.g. EClinicalWorks
 * shows as "eCW".
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Enums
{
    public enum ElectronicMedicalRecordSystem: byte
    {
        [Display(Name = "Athena")]
        Athena,
        [Display(Name = "eCW")]
        EClinicalWorks,
        [Display(Name = "Greenway")]
        Greenway,

        [Display(Name = "Generic")]
        Generic
    }
}
