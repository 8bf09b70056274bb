/*
 * Supplies fixed data for another client's intake flow: the id prefix for its medications page and
 * a chief-complaint feed of 24 items. Each item ties a CHC-prefixed id and a label to the
 * assessment names it points to. Complaints 15 to 19 each list two names, DHI and GARVIVEX_VES,
 * and every other complaint lists exactly one. There are no fields or state, so the nested classes
 * can be read in any order.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using static ZalriNor.Constants.AssessmentName;

namespace ZalriNor.QuestionHandlers.Extras
{
    /// <summary>
    /// Client-specific constants and chief-complaint feeds.
    /// </summary>
    public static class SolvoDorExtras
    {
        /// <summary>
        /// The prefix begins with CHC, the same start as the chief-complaint ids below, and not
        /// with the outer class name.
        /// </summary>
        public static class SolvoDorIntakeMedicationsPage
        {
            /// <summary>
            /// Id prefix for the items on the intake medications page.
            /// </summary>
            public const string PREFIX = "CHCINTAKEMEDS";
        }

        /// <summary>
        /// Assessment names repeat across complaints: NDI is used by 01 and 03, QUICKDASH by 04 to
        /// 09, OSW by 10 to 12, LEFS by 13 and 14, DHI with GARVIVEX_VES by 15 to 19, ABC by 20 to
        /// 22 and TMJ by 23 and 24. Only HDI, on 02, is used once. As a result, gathering names
        /// from several picked complaints can give the same name more than once. Unlike the other
        /// client's feed, no complaint here has an empty list.
        /// </summary>
        public static class DrareNoChiefComplaints
        {
            /// <summary>
            /// A new feed and new lists are built on every read, so callers can change the result
            /// without affecting later reads.
            /// </summary>
            public static ChiefComplaintsFeed ChiefComplaintsFeed => new ChiefComplaintsFeed
            {
                ChiefComplaintsList = new List<ChiefComplaintsItem>
                {
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT01", "Neck Pain", new List<AssessmentName> {NDI}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT02", "Headaches", new List<AssessmentName> {HDI}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT03", "Radiating Numbness and Tingling in Arms and Hands", new List<AssessmentName> {NDI}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT04", "Shoulder Pain", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT05", "Elbow Pain", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT06", "Hand Pain", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT07", "Weakness in Shoulder/Elbow/Hand", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT08", "Surgery in Shoulder/Elbow/Hand", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT09", "Numbness and Tingling in Elbow and Hand", new List<AssessmentName> {QUICKDASH}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT10", "Back Pain", new List<AssessmentName> {OSW}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT11", "SI Pain", new List<AssessmentName> {OSW}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT12", "Numbness/Tingling in Back, Hips, Legs", new List<AssessmentName> {OSW}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT13", "Weakness in Glutes/Legs", new List<AssessmentName> {LEFS}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT14", "Hip, Knee, Ankle Pain", new List<AssessmentName> {LEFS}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT15", "Dizziness", new List<AssessmentName> {DHI, GARVIVEX_VES}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT16", "Vertigo", new List<AssessmentName> {DHI, GARVIVEX_VES}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT17", "Concussion", new List<AssessmentName> {DHI, GARVIVEX_VES}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT18", "Loss of Balance", new List<AssessmentName> {DHI, GARVIVEX_VES}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT19", "Spinning", new List<AssessmentName> {DHI, GARVIVEX_VES}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT20", "Fear of Falling", new List<AssessmentName> {ABC}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT21", "Weakness", new List<AssessmentName> {ABC}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT22", "Unsteadiness", new List<AssessmentName> {ABC}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT23", "Jaw Pain", new List<AssessmentName> {TMJ}),
                    new ChiefComplaintsItem("CHCCHIEFCOMPLAINT24", "Teeth Pain", new List<AssessmentName> {TMJ})
                }
            };
        }
    }
}
