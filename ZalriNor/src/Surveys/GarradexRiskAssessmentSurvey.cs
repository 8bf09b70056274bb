/*
 * Scores a set of screening forms (PHQ-9, GAD-7, DAST-10, AUDIT, SOAPP-14, pain, disability index,
 * drawing) into report placeholders, and assembles a per-date history chart of the same scores.
 * GetPdfSubs is the scoring core: it grades each form into bands, sums the PHQ-9, GAD-7, DAST-10
 * and AUDIT bands into one combined score, picks an overall risk row and emits a five-bar chart.
 * PrepareGarradexRiskAssessmentForPipeline copies those placeholders into a newly added GARRADEX
 * form, and the static history method later reads that same form, so preparation must run first.
 * For history, past records are grouped by session date, each group is rebuilt into a throwaway
 * survey by GetSurvey, and that survey's GetPdfSubs supplies the per-date points. The Should
 * methods report whether single SOAPP14 answers meet fixed thresholds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ZalriNor.Models.Clinic;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Data;
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using Realms;
using Newtonsoft.Json.Linq;
using ZalriNor.Extensions;
using System.Net;
using Newtonsoft.Json;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Garradex;
using Xamarin.Forms;

namespace ZalriNor.Surveys
{
    /// <summary>
    /// Extends PelvomexSurvey by overriding GetPdfSubs; the other members configure the survey, add
    /// the GARRADEX pipeline form, build the history chart or test SOAPP14 answers.
    /// </summary>
    public class GarradexRiskAssessmentSurvey : PelvomexSurvey
    {
        /// <summary>
        /// Sets the assessment name and registers eight selected forms; SOAPP14 is not among them,
        /// though the Should methods and GetPdfSubs read it and treat its absence as a normal case.
        /// </summary>
        public GarradexRiskAssessmentSurvey(GarradexPatientInfo patientInfo) : base(patientInfo)
        {
            AssessmentName = AssessmentName.NHSBEHAVIORAL;

            SetSelectedForms(new List<AssessmentName>() { AssessmentName.NHSPAIN, AssessmentName.PHQ9, AssessmentName.GAD7, AssessmentName.DAST10, AssessmentName.NIDE,
                AssessmentName.AUDIT, AssessmentName.DRAWING, AssessmentName.PDI});
            // The patient id goes in the slot where the string constructor passes its pin, so both
            // constructors configure delivery identically apart from that value.
            SetDeliveryOption(AssessmentName.NHSBEHAVIORAL, Models.Other.DeliveryType.NONE, patientInfo.PatientId, "GARRADEX", "Risk Assessment", "Risk Assessment", "SendGrid:GarradexHtml_v9");
        }

        /// <summary>
        /// Skips SetSelectedForms, so no form list is chosen; GetSurvey calls this with an empty
        /// pin to get a bare container for scoring historical records.
        /// </summary>
        [Obsolete("TEST CASES AND RESPORTS ONLY")]
        public GarradexRiskAssessmentSurvey(string pin)
        {
            AssessmentName = AssessmentName.NHSBEHAVIORAL;
            SetDeliveryOption(AssessmentName.NHSBEHAVIORAL, Models.Other.DeliveryType.NONE, pin, "GARRADEX", "Risk Assessment", "Risk Assessment", "SendGrid:GarradexHtml_v9");
        }

        /// <summary>
        /// Collects past scores for this patient from the server, from stored local assessments
        /// with the same PIN and from this session. It groups them by session date and stores a
        /// line chart of at most the last 15 dates on the GARRADEX form. doneCallback is always invoked,
        /// including on a failed request or empty history.
        /// </summary>
        public static void AddHistoricalChartDataIntoGarradexPipelineAssessment(PelvomexSurvey mainSurvey, PelvomexToken impersonationToken, Action doneCallback)
        {
            Utils.LOG("impersonationUserAssessments START");
            // The callback runs when the request finishes, and its whole body is pushed onto the
            // main thread before any list building or Realm work starts.
            ServiceBridge.GetUserAssessments(impersonationToken, impersonationUserAssessmentsResponse =>
            {
                Utils.LOG("impersonationUserAssessments END");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (impersonationUserAssessmentsResponse.Code == (int)HttpStatusCode.OK) {
                        var response1 = impersonationUserAssessmentsResponse; 
                        // Only these eight kinds count toward history; DRAWING and GARRADEX
                        // records are dropped by the filter below, and SOAPP14 is included even
                        // though the patient constructor does not select it.
                        var assessmentNameList = new List<AssessmentName>() { AssessmentName.SOAPP14, AssessmentName.NHSPAIN, AssessmentName.PHQ9, AssessmentName.GAD7, AssessmentName.DAST10, AssessmentName.NIDE,
                            AssessmentName.AUDIT, AssessmentName.PDI};
                        var labels = new List<JArray>();
                        var datasetList = new List<JObject>();
                        var datasets = new Dictionary<string, JObject>();
                        var colors = new List<string>();
                        // A private copy of the transparent palette, since InsertData removes each
                        // colour it hands out and must not drain the shared list.
                        colors.AddRange(Constants.UI.ColorsWithTransparency);

                        // Local function closing over labels and datasets; every exit path below
                        // calls it, so an empty history still produces a chart with empty labels
                        // and datasets arrays before doneCallback runs.
                        void DoneAddingHistorical()
                        {
                            foreach (var pair in datasets)
                            {
                                datasetList.Add(pair.Value);
                            }

                            var chartData = new JObject
                            {
                                ["labels"] = JArray.FromObject(labels),
                                ["datasets"] = JArray.FromObject(datasetList)
                            };
                            Utils.LOGS(chartData);

                            // This reads the GARRADEX form, which only exists once
                            // PrepareGarradexRiskAssessmentForPipeline has run. Otherwise garradexAssessment
                            // may be null.
                            var garradexAssessment = mainSurvey.GetAssessment(AssessmentName.GARRADEX);
                            // A second hop to the main thread queues the Realm write and
                            // doneCallback behind the work already running there, and doneCallback
                            // is invoked only after RealmWrite returns.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                Utils.App.RealmWrite(() =>
                                {
                                    garradexAssessment.SA("_HISTORICALCHARTDATA_", JsonConvert.SerializeObject(chartData));
                                });
                                doneCallback.Invoke();
                            });
                        }

                        // Three sources are merged without removing duplicates: records parsed
                        // from the server response, stored assessments whose GetPIN matches this
                        // survey's pin, and the forms completed in this session.
                        var assessmentsFromDb = Models.Realm.Assessment.FromJson(response1.ResponseString);
                        var assesssmentsInOtherSessions = User.SI.Assessments.Where(a => a.GetPIN().Equals(mainSurvey.GetPin())).ToList();
                        var assessmentsInThisSession = assessmentsFromDb.Concat(assesssmentsInOtherSessions).Concat(mainSurvey.CompletedForms.Select(f => f.Assessment)).ToList();
                        if (!assessmentsInThisSession.Any())
                        {
                            DoneAddingHistorical();
                            return;
                        }



                        // Sorting by DateTime before grouping keeps records inside each date group
                        // in time order, because GroupBy preserves source order, so GetSurvey adds
                        // forms oldest first.
                        assessmentsInThisSession = assessmentsInThisSession.OrderBy(a => a.DateTime).ToList();
                        //get only the ones needed
                        var assessmentsInThisSession2 = assessmentsInThisSession.Where(a => assessmentNameList.Contains(a.AssessmentName)).ToList();                        
                        if (!assessmentsInThisSession2.Any())
                        {
                            DoneAddingHistorical();
                            return;
                        }

                        // Groups are keyed by the SessionLocalShortDateTime string and then
                        // ordered by its parsed value rather than as text, where a value starting
                        // with 10 would sort before one starting with 9.
                        var grouped = assessmentsInThisSession2.GroupBy(a => new {a.SessionLocalShortDateTime}).ToList().OrderBy(g => DateTime.Parse(g.Key.SessionLocalShortDateTime)).ToList(); //group by session and date only

                        if (!grouped.Any())
                        {
                            DoneAddingHistorical();
                            return;
                        }

                        // TakeLast keeps the newest 15 dates; with 20 dates, the 6th through the
                        // 20th become chart points, oldest on the left.
                        foreach (var g in grouped.TakeLast(15))
                        {
                            // -1 marks a score as absent; it survives when the placeholder is
                            // missing or fails int.Parse, and it later becomes a null point.
                            var soapp14 = -1;
                            var disability = -1;
                            var pain = -1;
                            var mental = -1;


                            // Each label is a one-element array holding the date as
                            // month/day/two-digit year without leading zeros; labels gets exactly
                            // one entry per group, matching the one value each dataset gets below.
                            labels.Add(new JArray { DateTime.Parse(g.Key.SessionLocalShortDateTime).ToString("M/d/yy") });

                            var assessmentsForThisSerious = g.ToList();
                            // Rebuilds this date's records into a throwaway survey so the same
                            // GetPdfSubs override that scores a live report also scores each
                            // historical date.
                            var tempSurvey = GetSurvey(assessmentsForThisSerious);
                            Utils.LOG($"Assessments for {g.Key.SessionLocalShortDateTime}");
                            // Logging only; a form without a QuestionHandler is logged with -1.
                            foreach(var form in tempSurvey.CompletedForms)
                            {
                                Utils.LOG($"  {form.Assessment.AssessmentName} {form.QuestionHandler?.GetScore(form.Assessment) ?? -1}");
                            }
                            var pdfSubs = tempSurvey.GetPdfSubs();
                            // _SCORE_SOAPP_ is not set by the override below, so this value
                            // depends on what base.GetPdfSubs returns for the rebuilt survey.
                            if (pdfSubs.ContainsKey("_SCORE_SOAPP_"))
                            {
                                try
                                {
                                    soapp14 = int.Parse(pdfSubs["_SCORE_SOAPP_"].ToString());
                                }
                                catch { }
                            }
                            // _DISABILITYSCORE_ and _PAINSCORE_ are added by the override only
                            // when the group holds a PDI or NHSPAIN record, so a date without that
                            // form keeps -1.
                            if (pdfSubs.ContainsKey("_DISABILITYSCORE_"))
                            {
                                try
                                {
                                    disability = int.Parse(pdfSubs["_DISABILITYSCORE_"].ToString());
                                }
                                catch { }
                            }
                            if (pdfSubs.ContainsKey("_PAINSCORE_"))
                            {
                                try
                                {
                                    
                                    pain = int.Parse(pdfSubs["_PAINSCORE_"].ToString());
                                }
                                catch { }
                            }
                            if (pdfSubs.ContainsKey("_MHSSSCORE_"))
                            {
                                try
                                {
                                    // The override computes _MHSSSCORE_ as 0 when none of PHQ-9,
                                    // GAD-7, DAST-10 or AUDIT exist and still passes it to Upsert;
                                    // this check keeps such a date as a gap rather than plotting a
                                    // zero.
                                    if (assessmentsForThisSerious.Any(a => a.AssessmentName == AssessmentName.PHQ9 ||
                                                                        a.AssessmentName == AssessmentName.GAD7 ||
                                                                        a.AssessmentName == AssessmentName.DAST10 ||
                                                                        a.AssessmentName == AssessmentName.AUDIT))
                                    {
                                        mental = int.Parse(pdfSubs["_MHSSSCORE_"].ToString());
                                    }
                                }
                                catch { }
                            }

                            // Every series gets one entry per date, null when absent, so each data
                            // array stays aligned with labels; for example a date with only a PDI
                            // of 40 adds "40" to Disability and null to Pain and the mental
                            // series.
                            InsertData(datasets, "SOAPP-14", soapp14 >= 0 ? soapp14.ToString() : null, colors);
                            InsertData(datasets, "Disability", disability >= 0 ? disability.ToString() : null, colors);
                            InsertData(datasets, "Pain", pain >= 0 ? pain.ToString() : null, colors);
                            InsertData(datasets, "Mental Heath & Social", mental >= 0 ? mental.ToString() : null, colors);
                        }

                        DoneAddingHistorical();
                    }
                    else
                    {
                        // A non-OK response skips the chart write entirely; doneCallback still
                        // runs so callers continue without a chart.
                        doneCallback.Invoke();
                    }
                });
            });
        }

        /// <summary>
        /// Creates a form with the handler matching each record's kind; kinds without a case, such
        /// as DRAWING, get no form. Forms are added in list order, and the empty-pin constructor
        /// leaves no selected-form list set.
        /// </summary>
        static GarradexRiskAssessmentSurvey GetSurvey(List<Assessment> assessmentsInThisSession)
        {
            var s = new GarradexRiskAssessmentSurvey("");
            foreach (var a in assessmentsInThisSession)
            {
                PelvomexForm f = null;
                switch (a.AssessmentName)
                {
                    case AssessmentName.SOAPP14:
                        f = new PelvomexForm(a, a.AssessmentName, s, new Soapp14QuestionHandler());
                        break;
                    case AssessmentName.NHSPAIN:
                        f = new PelvomexForm(a, a.AssessmentName, s, new GarradexPainQuestionHandler());
                        break;
                    case AssessmentName.PHQ9:
                        f = new PelvomexForm(a, a.AssessmentName, s, new Phq9QuestionHandler());
                        break;
                    case AssessmentName.GAD7:
                        f = new PelvomexForm(a, a.AssessmentName, s, new Gad7QuestionHandler());
                        break;
                    case AssessmentName.DAST10:
                        f = new PelvomexForm(a, a.AssessmentName, s, new Dast10QuestionHandler());
                        break;
                    case AssessmentName.NIDE:
                        f = new PelvomexForm(a, a.AssessmentName, s, new NideQuestionHandler());
                        break;
                    case AssessmentName.AUDIT:
                        f = new PelvomexForm(a, a.AssessmentName, s, new AuditQuestionHandler());
                        break;
                    case AssessmentName.PDI:
                        f = new PelvomexForm(a, a.AssessmentName, s, new PainDisabilityIndexQuestionHandler());
                        break;
                }
                if (f != null)
                {
                    s.AddForm(f);
                }
            }
            return s;
        }

        /// <summary>
        /// Appends score to the series named key, creating the series on first sight with the next
        /// unused colour for both fill and border. Colours are taken from the front and removed;
        /// once the copy is empty it is refilled from Constants.UI.Colors, not the transparent
        /// list, so any later series uses that palette. With four series, the refill happens only
        /// if the transparent list held four or fewer entries.
        /// </summary>
        static void InsertData(Dictionary<string, JObject> datasets, string key, string score, List<string> colors)
        {
            if (datasets.ContainsKey(key))
            {
                // The existing series' data array is changed in place, so the dictionary entry
                // needs no reassignment.
                datasets[key]["data"].As<JArray>().Add(score);
            }
            else
            {
                var color = colors[0];
                var obj = new JObject
                {
                    ["label"] = key,
                    ["backgroundColor"] = color,
                    ["borderColor"] = color,
                    ["data"] = new JArray { score }
                };

                datasets.Add(key, obj);

                colors.Remove(color);

                if (colors.Count == 0)
                {
                    colors.AddRange(Constants.UI.Colors);
                }
            }
        }

        /// <summary>
        /// Adds the GARRADEX form and copies every report placeholder into it inside a Realm write, so
        /// the values persist with the assessment.
        /// </summary>
        public void PrepareGarradexRiskAssessmentForPipeline()
        {
            // The form is added before placeholders are gathered and assigned as PipelineForm
            // last.
            var garradexForm = new PelvomexForm(AssessmentName.GARRADEX, this, new GarradexQuestionHandler());
            AddForm(garradexForm);

            // Each JToken value is converted with ToString before being passed to SA, so string
            // values pass as their raw text and object values as JSON text.
            var subs = GetPdfSubs();
            Utils.App.RealmWrite(() =>
            {
                foreach (var pair in subs)
                {
                    garradexForm.Assessment.SA(pair.Key, pair.Value.ToString());
                }
            });


            PipelineForm = garradexForm;
        }

        /// <summary>
        /// Returns false when no SOAPP14 form exists. Each item is read with -1 as the second
        /// argument, and a result of -1 fails every threshold. Items 12 and 14 need 2 or more, the
        /// others 1 or more, and any single match suffices; item 12 at 1 with all others at 0 gives
        /// false, item 12 at 2 gives true.
        /// </summary>
        public bool ShouldAudit()
        {
            var soapp14 = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14 == null)
            {
                return false;
            }
            return soapp14.MeVaInt("SOAPP14_5", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_6", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_8", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_10", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_11", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_12", -1) >= 2 ||
                soapp14.MeVaInt("SOAPP14_13", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_14", -1) >= 2;
        }

        /// <summary>
        /// Same tests as ShouldAudit plus item 7 at 1 or more and item 9 at 2 or more, so whenever
        /// ShouldAudit is true this is true as well.
        /// </summary>
        public bool ShouldDast10()
        {
            var soapp14 = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14 == null)
            {
                return false;
            }
            return soapp14.MeVaInt("SOAPP14_5", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_6", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_7", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_8", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_9", -1) >= 2 ||
                soapp14.MeVaInt("SOAPP14_10", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_11", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_12", -1) >= 2 ||
                soapp14.MeVaInt("SOAPP14_13", -1) >= 1 ||
                soapp14.MeVaInt("SOAPP14_14", -1) >= 2;
        }

        /// <summary>
        /// True only when SOAPP14 item 2 is 1 or more.
        /// </summary>
        public bool ShouldNide()
        {
            var soapp14 = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14 == null)
            {
                return false;
            }
            return soapp14.MeVaInt("SOAPP14_2", -1) >= 1;
        }

        /// <summary>
        /// ShouldGad7 and ShouldPhq9 use the identical test, item 1 at 2 or more, so they always
        /// agree.
        /// </summary>
        public bool ShouldGad7()
        {
            var soapp14 = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14 == null)
            {
                return false;
            }
            return soapp14.MeVaInt("SOAPP14_1", -1) >= 2;
        }

        /// <summary>
        /// Same condition as ShouldGad7.
        /// </summary>
        public bool ShouldPhq9()
        {
            var soapp14 = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14 == null)
            {
                return false;
            }
            return soapp14.MeVaInt("SOAPP14_1", -1) >= 2;
        }

        /// <summary>
        /// Extends the base placeholders with band labels, a combined score, a risk-row marker, a
        /// bar chart and drawing HTML. Keys written with JObject.Add throw if the base result
        /// already holds them, so base.GetPdfSubs must not set those keys.
        /// </summary>
        public override JObject GetPdfSubs()
        {
            var substitutions = base.GetPdfSubs();
            //Risk Level Calculation                
            var mhssScore = 0;
            var mhssText = "";
            var painScore = 0;
            var disabilityScore = 0;
            var disabilityText = "";
            var soappText = "";
            var chartDataLabels = new List<JArray>();

            // One dataset whose data array gets one string per bar, in order PHQ-9, GAD-7,
            // DAST-10, AUDIT, then the combined score; every branch below, including the
            // missing-form ones, adds exactly one value, so the fixed indexes read later hold.
            var chartDataData = new JArray() { new JObject() { ["data"] = new JArray() } };

            // Counters are named as they stand; oneToFour, eightPlus and tenPlus are filled by
            // PHQ-9 and GAD-7, the other three by DAST-10 and AUDIT, with the ranges set in each
            // branch below.
            var substanceOneToFour = 0;
            var eightPlus = 0;
            var tenPlus = 0;
            var oneToFour = 0;
            var fiveToNine = 0;
            var elevenPlus = 0;

            // NIDE is never scored here; only its absence is reported.
            if (GetAssessment(AssessmentName.NIDE) == null)
            {
                substitutions.Add("NIDE_NOTCOMPLETED", "(Not Completed)");
            }

            var phq9A = GetAssessment(AssessmentName.PHQ9);
            if (phq9A != null)
            {
                // PHQ-9 bands: 15 and up gives 0.99 and tenPlus, 5 up to 15 gives 0.66 and
                // eightPlus, 1 up to 5 gives 0.33 and oneToFour, below 1 gives 0.00.
                var score = new Phq9QuestionHandler().GetScore(phq9A);
                if (score >= 5)
                {
                    if (score >= 15)
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.99");
                        tenPlus++;
                    }
                    else
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.66");
                        eightPlus++;
                    }
                }
                else if (score >= 1)
                {
                    chartDataData[0]["data"].As<JArray>().Add("0.33");
                    oneToFour++;
                }
                else
                {
                    chartDataData[0]["data"].As<JArray>().Add("0.00");
                }
            }
            else
            {
                // SOME_ASSESSMENTS_NOT_COMPLETED is raised only by a missing PHQ-9, GAD-7, DAST-10
                // or AUDIT; a missing PDI, SOAPP14, pain or drawing form does not set it. The
                // missing form still plots 0.00 to keep the bar count at five.
                substitutions.Upsert("SOME_ASSESSMENTS_NOT_COMPLETED", "1");

                substitutions.Add("PHQ9_NOTCOMPLETED", "(Not Completed)");
                chartDataData[0]["data"].As<JArray>().Add("0.00");
            }
            chartDataLabels.Add(new JArray { "PHQ-9" });

            var gad7A = GetAssessment(AssessmentName.GAD7);
            if (gad7A != null)
            {
                // GAD-7 bands: 15 and up gives 0.99 and tenPlus, 10 up to 15 gives 0.66 and
                // eightPlus, 5 up to 10 gives 0.33 and oneToFour, below 5 gives 0.00.
                var score = new Gad7QuestionHandler().GetScore(gad7A);
                if (score >= 10)
                {
                    if (score >= 15)
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.99");
                        tenPlus++;
                    }
                    else
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.66");
                        eightPlus++;
                    }
                }
                else if (score >= 5)
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.33");
                    oneToFour++;
                }
                else
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.00");
                }
            }
            else
            {
                substitutions.Upsert("SOME_ASSESSMENTS_NOT_COMPLETED", "1");

                substitutions.Add("GAD7_NOTCOMPLETED", "(Not Completed)");
                chartDataData[0]["data"].As<JArray>().Add("0.00");
            }
            chartDataLabels.Add(new JArray { "GAD-7" });

            var dast10A = GetAssessment(AssessmentName.DAST10);
            if (dast10A != null)
            {
                // DAST-10 bands: 6 and up gives 0.99 and elevenPlus, 3 up to 6 gives 0.66 and
                // fiveToNine, 1 up to 3 gives 0.33 and substanceOneToFour, below 1 gives 0.00.
                var score = new Dast10QuestionHandler().GetScore(dast10A);
                if (score >= 3)
                {
                    if (score >= 6)
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.99");
                        elevenPlus++;
                    }
                    else
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.66");
                        fiveToNine++;
                    }
                }
                else if (score >= 1)
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.33");
                    substanceOneToFour++;
                }
                else
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.00");
                }
            }
            else
            {
                substitutions.Upsert("SOME_ASSESSMENTS_NOT_COMPLETED", "1");

                substitutions.Add("DAST10_NOTCOMPLETED", "(Not Completed)");
                chartDataData[0]["data"].As<JArray>().Add("0.00");
            }
            chartDataLabels.Add(new JArray { "DAST-10" });

            var auditA = GetAssessment(AssessmentName.AUDIT);
            if (auditA != null)
            {
                // AUDIT bands: 15 and up gives 0.99 and elevenPlus, 8 up to 15 gives 0.66 and
                // fiveToNine, 1 up to 8 gives 0.33 and substanceOneToFour, below 1 gives 0.00.
                var score = new AuditQuestionHandler().GetScore(auditA);
                if (score >= 8)
                {
                    if (score >= 15)
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.99");
                        elevenPlus++;
                    }
                    else
                    {

                        chartDataData[0]["data"].As<JArray>().Add("0.66");
                        fiveToNine++;
                    }
                }
                else if (score >= 1)
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.33");
                    substanceOneToFour++;
                }
                else
                {

                    chartDataData[0]["data"].As<JArray>().Add("0.00");
                }
            }
            else
            {
                substitutions.Upsert("SOME_ASSESSMENTS_NOT_COMPLETED", "1");

                substitutions.Add("AUDIT_NOTCOMPLETED", "(Not Completed)");
                chartDataData[0]["data"].As<JArray>().Add("0.00");
            }
            chartDataLabels.Add(new JArray { "AUDIT" });

            var pdiA = GetAssessment(AssessmentName.PDI);
            if (pdiA != null)
            {
                // PDI adds no chart bar and no tally; it only sets score and text. Banding uses
                // the unrounded score while _DISABILITYSCORE_ holds its int cast: 50 and up High,
                // 29 up to 50 Moderate, 1 up to 29 Low, else None.
                var pdiScore = new PainDisabilityIndexQuestionHandler().GetScore(pdiA);
                disabilityScore = (int)pdiScore;
                if (pdiScore >= 29)
                {
                    if (pdiScore >= 50)
                    {
                        disabilityText = "High";
                    }
                    else
                    {
                        disabilityText = "Moderate";
                    }
                }
                else if (pdiScore >= 1)
                {
                    disabilityText = "Low";
                }
                else
                {
                    disabilityText = "None";
                }
                substitutions.Add("_DISABILITYSCORE_", disabilityScore.ToString());
                substitutions.Add("_DISABILITYTEXT_", disabilityText);
            }
            else
            {
                substitutions.Add("PDI_NOTCOMPLETED", "(Not Completed)");
            }

            var soapp14A = GetAssessment(AssessmentName.SOAPP14);
            if (soapp14A != null)
            {

                // SOAPP14 also stays off the chart and out of the combined score; its text feeds
                // only the risk row below: 22 and up High, 10 up to 22 Moderate, 1 up to 10 Low,
                // else None. Without the form soappText stays empty.
                var score = new Soapp14QuestionHandler().GetScore(soapp14A);
                if (score >= 10)
                {
                    if (score >= 22)
                    {
                        soappText = "High";
                    }
                    else
                    {
                        soappText = "Moderate";
                    }
                }
                else if (score >= 1)
                {
                    soappText = "Low";
                }
                else
                {
                    soappText = "None";
                }
                substitutions.Upsert("_SOAPPTEXT_", soappText);
            }
            else
            {
                substitutions.Add("SOAPP14_NOTCOMPLETED", "(Not Completed)");
            }

            var painA = GetAssessment(AssessmentName.NHSPAIN);
            if (painA != null)
            {
                // The pain score is cast to int and published as _PAINSCORE_; it has no effect on
                // the risk level.
                painScore = (int)new GarradexPainQuestionHandler().GetScore(painA);

                substitutions.Upsert("_PAINSCORE_", painScore.ToString());
            }
            else
            {
                substitutions.Add("_NHSPAINNOTCOMPLETED_", "(Not Completed)");
            }

            // Weights: PHQ-9 and GAD-7 bands count 1, 3 and 5, DAST-10 and AUDIT bands 2, 6 and
            // 10. Example: PHQ-9 at 12 (eightPlus), GAD-7 at 16 (tenPlus), DAST-10 at 2
            // (substanceOneToFour) and AUDIT at 0 give 3 + 5 + 2 = 10, which falls in Moderate.
            var mentalHealthScore = oneToFour + (eightPlus * 3) + (tenPlus * 5);
            var substanceScore = (substanceOneToFour * 2) + (fiveToNine * 6) + (elevenPlus * 10);

            mhssScore = mentalHealthScore + substanceScore;

            // Combined bands: 0 None, 1 to 6 Low, 7 to 18 Moderate, 19 and up High; each branch
            // adds the fifth chart value.
            if (mhssScore == 0)
            {
                mhssText = "None";
                chartDataData[0]["data"].As<JArray>().Add("0.00");
            }
            else if (mhssScore < 7)
            {
                mhssText = "Low";
                chartDataData[0]["data"].As<JArray>().Add("0.33");
            }
            else if (mhssScore < 19)
            {
                mhssText = "Moderate";
                chartDataData[0]["data"].As<JArray>().Add("0.66");
            }
            else
            {
                mhssText = "High";
                chartDataData[0]["data"].As<JArray>().Add("0.99");
            }
            substitutions.Upsert("_MHSSSCORE_", mhssScore.ToString());
            substitutions.Upsert("_MHSSTEXT_", mhssText);

            chartDataLabels.Add(new JArray { "Mental Health and Social Score" });


            /*NOW TALLY THE CLINICIAN SELECTED RISK LEVEL*/
            var clinicianSelectedRisk = "";
            // The overall row takes the higher of the combined and SOAPP14 texts: any High wins,
            // then Moderate, then Low, else Very Low. Since soappText is empty without SOAPP14,
            // the combined score alone decides then. Exactly one _TABLERISKLEVEL key is set.
            if (mhssText.Equals("High") || soappText.Equals("High"))
            {
                clinicianSelectedRisk = "High";
                substitutions.Add("_TABLERISKLEVEL3_", "selected-row");
            }
            else if (mhssText.Equals("Moderate") || soappText.Equals("Moderate"))
            {
                clinicianSelectedRisk = "Moderate";
                substitutions.Add("_TABLERISKLEVEL2_", "selected-row");
            }
            else if (mhssText.Equals("Low") || soappText.Equals("Low"))
            {
                clinicianSelectedRisk = "Low";
                substitutions.Add("_TABLERISKLEVEL1_", "selected-row");
            }
            else
            {
                clinicianSelectedRisk = "Very Low";
                substitutions.Add("_TABLERISKLEVEL0_", "selected-row");
            }
            substitutions.Upsert("_CLINICIANSPECIFIEDRISKTEXT_", clinicianSelectedRisk);


            // Reads the five values and labels by fixed position, then rebuilds both lists in the
            // order combined score, DAST-10, AUDIT, GAD-7, PHQ-9; values and labels move together
            // so each bar keeps its label.
            var values = chartDataData[0]["data"].As<JArray>();
            var v5 = values[0];
            var l5 = chartDataLabels[0];
            var v4 = values[1];
            var l4 = chartDataLabels[1];
            var v3 = values[2];
            var l3 = chartDataLabels[2];
            var v2 = values[3];
            var l2 = chartDataLabels[3];
            var v1 = values[4];
            var l1 = chartDataLabels[4];

            chartDataLabels = new List<JArray>();
            chartDataData = new JArray() { new JObject() { ["data"] = new JArray() } };

            chartDataData[0]["data"].As<JArray>().Add(v1);
            chartDataData[0]["data"].As<JArray>().Add(v3);
            chartDataData[0]["data"].As<JArray>().Add(v2);
            chartDataData[0]["data"].As<JArray>().Add(v4);
            chartDataData[0]["data"].As<JArray>().Add(v5);

            chartDataLabels.Add(l1);
            chartDataLabels.Add(l3);
            chartDataLabels.Add(l2);
            chartDataLabels.Add(l4);
            chartDataLabels.Add(l5);

            // _CHARTDATA_ holds the chart as a JSON string with labels and a single dataset,
            // unlike the history chart, which has one dataset per series.
            substitutions.Add("_CHARTDATA_", JsonConvert.SerializeObject(new JObject()
            {
                ["labels"] = JArray.FromObject(chartDataLabels),
                ["datasets"] = chartDataData
            }));

            // Each of the four drawing views is read from the DRAWING form and converted by
            // Utils.GetPathsHtmlAsString with the same 300 argument; only an absent form yields
            // the not-completed marker.
            var drawingA = GetAssessment(AssessmentName.DRAWING);
            if (drawingA != null)
            {
                substitutions.Add("_GARRADEX_RISK_DRAW_FRONT_", Utils.GetPathsHtmlAsString(drawingA.MeVa("GARRADEX_RISK_DRAW_FRONT"), 300));
                substitutions.Add("_GARRADEX_RISK_DRAW_BACK_", Utils.GetPathsHtmlAsString(drawingA.MeVa("GARRADEX_RISK_DRAW_BACK"), 300));
                substitutions.Add("_GARRADEX_RISK_DRAW_LEFT_", Utils.GetPathsHtmlAsString(drawingA.MeVa("GARRADEX_RISK_DRAW_LEFT"), 300));
                substitutions.Add("_GARRADEX_RISK_DRAW_RIGHT_", Utils.GetPathsHtmlAsString(drawingA.MeVa("GARRADEX_RISK_DRAW_RIGHT"), 300));
            }
            else
            {
                substitutions.Add("_DRAWINGNOTCOMPLETED_", "(Not Completed)");
            }

            return substitutions;
        }
    }
}
