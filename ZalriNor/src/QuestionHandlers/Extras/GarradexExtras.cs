/*
 * Holds fixed data for an intake questionnaire: stock surgery lists in English and Spanish, a
 * catalog of chief complaints that ties each complaint code to assessment names, and string keys
 * for a medications page and two drawing questions. The nested classes only group related values,
 * and none of them calls another. A separate extension method attaches an English explanation of
 * strenuous activity to a question object.
 */
using ZalriNor.Constants;
using ZalriNor.Interfaces;
using ZalriNor.Models.Other;
using ZalriNor.Models.Question;
using ZalriNor.Services;
using ZalriNor.ViewModels;
using ZalriNor.Views.IntakeSurgeries;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Extras
{
    /// <summary>
    /// Groups constants and lookup data by the page or question they serve, so callers reach them
    /// as GarradexExtras.&lt;Page&gt;.&lt;Member&gt;.
    /// </summary>
    public static class GarradexExtras
    {
        public static class GarradexSurgeriesPage
        {
            /// <summary>
            /// Key prefix associated with the surgeries page.
            /// </summary>
            public const string PREFIX = "NHSNEWPATIENTSURGERIES";
            /// <summary>
            /// Stock surgery choices in English. This is a static field that is not readonly, so
            /// every caller shares the same list and the same Surgery instances. Any change made to
            /// it, or to an item's Name, is seen everywhere.
            /// </summary>
            public static List<Surgery> StockSurgeriesEN = new List<Surgery>()
            {
                new Surgery(){Name = "Appendectomy" },
                new Surgery(){ Name = "Disc Surgery: Neck" },
                new Surgery(){ Name = "Disc Surgery: Mid back"},
                new Surgery(){ Name = "Disc Surgery: Low back"},
                new Surgery(){ Name = "Fusion: Neck" },
                new Surgery(){ Name = "Fusion: Mid back"},
                new Surgery(){ Name = "Fusion: Low back"},
                new Surgery(){ Name = "Gallbladder removal"},
                new Surgery(){ Name = "Hernia surgery"},
                new Surgery(){ Name = "Hysterectomy"},
                new Surgery(){ Name = "Knee surgery: Ligament Repair"},
                new Surgery(){ Name = "Knee surgery: Total knee replacement"},
                new Surgery(){ Name = "Shoulder surgery"},
                new Surgery(){ Name = "Tonsillectomy"}


            };

            /// <summary>
            /// Spanish counterpart of StockSurgeriesEN. It has the same 14 entries in the same
            /// order, so an index in one list names the same surgery in the other. Adding, removing
            /// or reordering an entry in only one list breaks that pairing.
            /// </summary>
            public static List<Surgery> StockSurgeriesES = new List<Surgery>()
            {
                new Surgery(){Name = "Apendectomía" },
                new Surgery(){ Name = "Cirugía de disco: cuello" },
                new Surgery(){ Name = "Cirugía de disco: espalda media"},
                new Surgery(){ Name = "Cirugía de disco: espalda baja"},
                new Surgery(){ Name = "Fusión: cuello" },
                new Surgery(){ Name = "Fusión: media espalda"},
                new Surgery(){ Name = "Fusión: espalda baja"},
                new Surgery(){ Name = "Extracción de la vesícula biliar"},
                new Surgery(){ Name = "Cirugia de hernia"},
                new Surgery(){ Name = "Histerectomía"},
                new Surgery(){ Name = "Cirugía de rodilla: reparación de ligamentos"},
                new Surgery(){ Name = "Cirugía de rodilla: reemplazo total de rodilla"},
                new Surgery(){ Name = "Cirugía de hombro"},
                new Surgery(){ Name = "Amigdalectomía"}


            };
        }

        public static class ChiefComplaints
        {
            /// <summary>
            /// Unlike the surgery lists, this getter builds a new feed and new item lists on every
            /// read. A caller can therefore change the returned object without affecting later
            /// reads, at the cost of a fresh allocation each time.
            /// </summary>
            public static ChiefComplaintsFeed ChiefComplaintsFeed
            {
                get
                {
                    // Each item pairs a code and a label with the assessments that complaint
                    // brings in. For example, NHSCHIEFCOMPLAINT10 (neck pain) maps to NDI alone.
                    // NHSCHIEFCOMPLAINT09 has an empty list, so it selects no assessment. The list
                    // is not in code order: 13 comes before 12. Code that relies on position
                    // rather than on the code string will see this order.
                    return new ChiefComplaintsFeed()
                    {
                        ChiefComplaintsList = new List<ChiefComplaintsItem>()
                    {
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT01","Soft tissue (includes muscles, tendons, ligaments, fascia, nerves)", new List<AssessmentName>(){AssessmentName.PDI} ),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT02","Diagnoses complex regional pain syndrome (CRPS)" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT03","Weakness, Numbness, Pain in hands and feet" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT04","Pancreatitis" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT05","Post Operative" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT06","Rheumatologic" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT07","Arthritis" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT08","Fibromyalgia" , new List<AssessmentName>(){AssessmentName.PDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT09","Pelvis or low abdominal" , new List<AssessmentName>(){}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT10","Neck pain" , new List<AssessmentName>(){AssessmentName.NDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT11","Upper back or upper spinal pain" , new List<AssessmentName>(){AssessmentName.OSW}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT13","Lower back or lower spinal pain" , new List<AssessmentName>(){AssessmentName.OSW}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT12","Shoulder Pain" , new List<AssessmentName>(){AssessmentName.QUICKDASH}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT14","Hip Pain" , new List<AssessmentName>(){AssessmentName.LEFS}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT15","Knee Pain" , new List<AssessmentName>(){AssessmentName.LEFS}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT16","Foot or Ankle Pain" , new List<AssessmentName>(){AssessmentName.LEFS}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT17","Headache" , new List<AssessmentName>(){AssessmentName.HDI}),
                        new ChiefComplaintsItem("NHSCHIEFCOMPLAINT18","Other" , new List<AssessmentName>(){AssessmentName.PDI})


                    } };
                }
            }
        }

        public static class GarradexMedicationsPage
        {
            /// <summary>
            /// Key prefix for the follow-up medications page.
            /// </summary>
            public const string PREFIX = "NHSFOLLOWUPMEDS";
        }

        public static class PainAssessmentDrawingPage
        {
            /// <summary>
            /// Question name used for the pain drawing question.
            /// </summary>
            public const string QUESTION_NAME = "NHSPAIN_DRAW";
        }

        public static class RiskAssessmentDrawingPage
        {
            /// <summary>
            /// Question name used for the risk drawing question.
            /// </summary>
            public const string QUESTION_NAME = "GARRADEX_RISK_DRAW";
        }
    }
    public static class QuestionHandlerHelpers
    {
        /// <summary>
        /// Extension method on PelvomexQuestion. It chains two calls on the question: first an
        /// English title, then an English body text. No Spanish text is added here, so any other
        /// language must be supplied separately.
        /// </summary>
        public static void AddStrenuousActivityInfo(this PelvomexQuestion question)
        {
            question.AddInformationTitleText(LANG.EN, "Strenuous Activity Info")
                .AddInformationText(LANG.EN, "To be considered as \"strenuous activity\" you should exercise to a level of breathlessness which means you should not be able to say more than 3 words in a row without a deep breath or gasp");
        }
    }
}
