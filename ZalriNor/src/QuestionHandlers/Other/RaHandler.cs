/*
 * Computes a joint-count disease activity score from an assessment's measurements and two numeric
 * attributes. GetTouchSetScore counts joints and applies the formula, GetScore returns its Das28
 * result, and IsReady reports whether any joint is marked.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System;

namespace ZalriNor.QuestionHandlers.Other
{
    public class RaHandler : AbstractPelvomexQuestionHandler
    {
        public TouchSetScore GetTouchSetScore(Assessment a)
        {
            int tjc = 0;
            int sjc = 0;
            int esr = int.Parse("1");
            int global = int.Parse("0");
            double das28 = 0;

            // Each measurement value codes a joint: "1" counts as swollen, "2" as tender, "3" as
            // both, and any other value counts toward neither.
            foreach (var m in a.Measurements)
            {
                switch (m.Value)
                {
                    case "1":
                        sjc++;
                        break;
                    case "2":
                        tjc++;
                        break;
                    case "3":
                        tjc++;
                        sjc++;
                        break;
                }
            }
            // Tries an integer parse, then a decimal parse truncated to int (e.g. "23.8" becomes
            // 23); if both throw, esr keeps its default of 1.
            try
            {
                esr = int.Parse(a.GetAttribute("esr").Value);
            }
            catch
            {
                try
                {
                    esr = (int)(Double.Parse(a.GetAttribute("esr").Value));
                }
                catch
                {
                }
            }
            // globalHealth uses the same two-step parse and keeps 0 if both attempts throw.
            try
            {
                global = int.Parse(a.GetAttribute("globalHealth").Value);
            }
            catch
            {
                try
                {
                    global = (int)Double.Parse(a.GetAttribute("globalHealth").Value);
                }
                catch
                {

                }
            }
            // The DAS28-ESR formula takes the log of esr, so below 1 das28 stays 0; e.g. tjc 4,
            // sjc 1, esr 1, global 0 gives 0.56·2 + 0.28·1 = 1.40.
            if (esr >= 1)
            {
                das28 = 0.56 * Math.Sqrt(tjc) + 0.28 * Math.Sqrt(sjc) + 0.70 * Math.Log(esr) + 0.014 * global;
            }
            return new TouchSetScore(a.DateTime, tjc, sjc, das28);
        }

        /// <summary>
        /// Returns true as soon as one measurement holds a value other than empty or "0", meaning
        /// at least one joint is marked.
        /// </summary>
        public bool IsReady(Assessment a)
        {
            foreach (var m in a.Measurements)
            {
                if (!String.IsNullOrEmpty(m.Value))
                {
                    if (!(m.Value.Equals("0")))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public override double GetScore(Assessment assessment)
        {
            return GetTouchSetScore(assessment).Das28;
        }
    }
}
