/*
 * Other is 0 and the default; the four imaging types are numbered 1 to 4.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public enum ImagingTypes
    {
        Other =         0,
        Ultrasound =    1 ,
        MRI =		    2 ,
        CT =			3 ,
        XRay =          4

    }
}
