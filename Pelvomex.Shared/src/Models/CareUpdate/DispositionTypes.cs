/*
 * Explicitly numbered 1 to 6, so a zero value matches no named member.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public enum DispositionTypes
    {
        Admit = 1,

        Transfer                = 2,

        OperatingRoom       = 3,
        AmaOrLWBS 	        = 4,
        ReadyToGo		    = 5,
        AvsPrinted	        = 6

    }
}
