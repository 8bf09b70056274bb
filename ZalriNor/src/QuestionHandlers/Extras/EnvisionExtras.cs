/*
 * Holds fixed data for one client's question pages: a chief-complaint feed, plus id prefixes for
 * the medications, allergies and surgeries pages. The feed pairs each complaint id and label with
 * a list of assessment names, so a picked complaint can be looked up to find the assessments tied
 * to it. There is no stored state: the feed is rebuilt on each read, and the prefixes are string
 * constants.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Question;
using static ZalriNor.Constants.AssessmentName;

namespace ZalriNor.QuestionHandlers.Extras
{
    /// <summary>
    /// Only nested static classes live here, so nothing has to be set up or called in any order
    /// before use.
    /// </summary>
    public static class EnvisionExtras
    {
        /// <summary>
        /// The ids run from ENVISIONCHIEFCOMPLAINT01 to ENVISIONCHIEFCOMPLAINT19, with zero-padded
        /// numbers, so the ids sort as strings in the same order as the list. Complaint 05 has an
        /// empty assessment list, so it adds no assessment name. PDI, OSW, LEFS and WOMAC each
        /// appear under several complaints, so gathering names from more than one picked complaint
        /// can give the same name twice.
        /// </summary>
        public static class ChiefComplaints
        {
            /// <summary>
            /// Like the other feeds, this builds a new list on every read.
            /// </summary>
            public static ChiefComplaintsFeed ChiefComplaintsFeed => new ChiefComplaintsFeed
            {
                ChiefComplaintsList = new List<ChiefComplaintsItem>
                {
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT01", "Soft tissue (includes muscles, tendons, ligaments, fascia, nerves)", new List<AssessmentName> { PDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT02", "Neck pain", new List<AssessmentName> { NDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT03", "Upper back or upper spinal pain", new List<AssessmentName> { OSW }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT04", "Lower back or lower spinal pain", new List<AssessmentName> { OSW }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT05", "Pelvis or low abdominal", new List<AssessmentName>()),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT06", "Diagnoses complex regional pain syndrome (CRPS)", new List<AssessmentName> { PDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT07", "Weakness, Numbness, Pain in hands and feet", new List<AssessmentName> { PDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT08", "Shoulder Pain", new List<AssessmentName> { QUICKDASH }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT09", "Hip Pain", new List<AssessmentName> { LEFS }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT10", "Knee Pain", new List<AssessmentName> { LEFS }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT11", "Foot or Ankle Pain", new List<AssessmentName> { LEFS }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT12", "Headache", new List<AssessmentName> { HDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT13", "Pancreatitis", new List<AssessmentName> { PDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT14", "Post Operative", new List<AssessmentName> { PDI }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT15", "Rheumatologic", new List<AssessmentName> { WOMAC }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT16", "Osteoarthritis", new List<AssessmentName> { WOMAC }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT17", "Lupus", new List<AssessmentName> { WOMAC }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT18", "Fibromyalgia", new List<AssessmentName> { WOMAC }),
                    new ChiefComplaintsItem("ENVISIONCHIEFCOMPLAINT19", "Other", new List<AssessmentName> { PDI })
                }
            };
        }

        /// <summary>
        /// The medications, allergies and surgeries pages each hold only a prefix constant and have
        /// no members of their own.
        /// </summary>
        public static class EnvisionMedicationsPage
        {
            /// <summary>
            /// Being const, this value is compiled into every assembly that reads it, so changing
            /// it means rebuilding those callers too.
            /// </summary>
            public const string PREFIX = "ENVISIONMEDICATIONS";
        }

        public static class EnvisionAllergiesPage
        {
            /// <summary>
            /// This follows the same ENVISION-plus-page-name pattern as the medications prefix.
            /// </summary>
            public const string PREFIX = "ENVISIONALLERGIES";
        }

        /// <summary>
        /// Its prefix does not begin with ENVISION like its sibling prefixes, so code that matches
        /// ids on an ENVISION start would miss it.
        /// </summary>
        public static class EnvisionSurgeriesPage
        {
            /// <summary>
            /// The prefix string is kept exactly as written, "ENVSIONSURGERIES"; ids already saved
            /// with it depend on that spelling.
            /// </summary>
            public const string PREFIX = "ENVSIONSURGERIES";
        }
    }
}
