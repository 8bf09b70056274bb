/*
 * Explicit values run from 0 to 16 with Other at 0, so an unset value reads as Other; a new member
 * takes the next free number, 17.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public enum LabOrderTypes
    {
        Other =         0,
        DDimer =        1 ,
        TSH =		    2 ,
        Lactate =		3 ,
        Troponin =      4 ,
        BNP =		    5 ,
        BMP =	        6 ,
        CMP =	        7 ,
        CBC =		    8 ,
        UrineCulture =	9 ,
        BloodCulture = 10 ,
        UrineAnalysis = 11,
        CRP = 12,
        ESR = 13,
        COVID19 = 14,
        COVID19A = 15,
        EKG = 16

    }
}
