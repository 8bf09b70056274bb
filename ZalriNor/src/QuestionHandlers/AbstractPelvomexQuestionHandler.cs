/*
 * Base class for survey question handlers: Questions holds the handler's questions, and the
 * constructor builds shared answer-value lists for them. Lookup helpers find questions by exact id
 * or by a trailing-% prefix. The answer-text helpers turn a stored Measurement value into display
 * text according to the question's type. GetSubs combines these into a JObject keyed by "_id_"
 * strings, marking chosen values and selected multi-select items, and GetAggregatedMulti joins
 * selected items into one comma-separated string. Virtual scoring, validation and finalize hooks
 * return neutral defaults for subclasses to override, and QA runs a debug-only check over every
 * subclass.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers
{
    public abstract class AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Ordered list of this handler's questions; the lookup, substitution and readiness helpers
        /// below all walk it in this order.
        /// </summary>
        public List<PelvomexQuestion> Questions;

        /// <summary>
        /// Marker values written into the substitution object by GetSubs in place of answer text.
        /// </summary>
        public const string SELECTED_ROW = "selected-row";
        public const string SELECTED_COLUMN = "selected-column";
        public const string SELECTED_ITEM = "selected-item";

        public const string CLASS_HIDDEN = "hidden";
        public const string HINT_LEAVE_BLANK_EN = "You can leave this field blank\nPlease hit SAVE";
        public const string HINT_LEAVE_BLANK_ES = "Puedes dejar este campo en blanco.\nPor favor pulsa GUARDAR";
        public const string HINT_SELECT_ALL_EN = "Select all that apply";
        public const string HINT_SELECT_ALL_ES = "Seleccione todas las que correspondan";
        public const string HINT_SELECT_ALL_SCROLL_EN = "Select all that apply\n* Please scroll down";
        public const string HINT_SELECT_ALL_SCROLL_ES = "Seleccione todas las que correspondan\n* Por favor desplácese hacia abajo";
        /// <summary>
        /// Trailing wildcard in GetQuestions: an id ending with this character selects every
        /// question whose id starts with the rest.
        /// </summary>
        public const string PATTERN = "%";

        /// <summary>
        /// Id prefix for this handler; IsDeclined reads the measurement named PREFIX + "DECLINED".
        /// </summary>
        public string PREFIX;
        
        /// <summary>
        /// GetAggregatedMulti strips the English form of this label, followed by ", ", from its
        /// joined list.
        /// </summary>
        public const String QUESTION_NAME_OTHER_EN = "Other";
        public const String QUESTION_NAME_OTHER_ES = "Otro";

        /// <summary>
        /// Shared answer lists, built once per handler instance in the constructor; the type passed
        /// to each constructor fixes how its list is presented.
        /// </summary>
        public AnswerValueList ZeroTenHorizontal = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList ZeroTenDetailed = new AnswerValueList(QuestionType.SLIDER);
        public AnswerValueList ZeroTen = new AnswerValueList(QuestionType.SLIDER);
        public AnswerValueList YesNo = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList YesNoReversedForNewUI = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList YesNoIdk = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList YesNoNA = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList NewFollowUp = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList Yes = new AnswerValueList(QuestionType.LIST_HORIZONTAL);
        public AnswerValueList ZeroHundred = new AnswerValueList(QuestionType.SLIDER);
        public AnswerValueList Gender = new AnswerValueList(QuestionType.LIST_HORIZONTAL);


        public AbstractPelvomexQuestionHandler()
        {
            Questions = new List<PelvomexQuestion>();

            ZeroTenHorizontal.Add(new ValuePair(0.0).AddText(LANG.EN, "0").AddText(LANG.ES, "0")).Add(new ValuePair(1.0).AddText(LANG.EN, "1").AddText(LANG.ES, "1")).Add(new ValuePair(2.0).AddText(LANG.EN, "2").AddText(LANG.ES, "2")).Add(new ValuePair(3.0).AddText(LANG.EN, "3").AddText(LANG.ES, "3")).Add(new ValuePair(4.0).AddText(LANG.EN, "4").AddText(LANG.ES, "4")).Add(new ValuePair(5.0).AddText(LANG.EN, "5").AddText(LANG.ES, "5")).Add(new ValuePair(6.0).AddText(LANG.EN, "6").AddText(LANG.ES, "6")).Add(new ValuePair(7.0).AddText(LANG.EN, "7").AddText(LANG.ES, "7")).Add(new ValuePair(8.0).AddText(LANG.EN, "8").AddText(LANG.ES, "8")).Add(new ValuePair(9.0).AddText(LANG.EN, "9").AddText(LANG.ES, "9")).Add(new ValuePair(10.0).AddText(LANG.EN, "10").AddText(LANG.ES, "10"));
            // Twenty-one steps of 0.5 from 0.0 to 10.0, each labelled with one decimal place.
            ZeroTenDetailed.Add(new ValuePair(0.0).AddText(LANG.EN, "0.0").AddText(LANG.ES, "0.0")).Add(new ValuePair(0.5).AddText(LANG.EN, "0.5").AddText(LANG.ES, "0.5")).Add(new ValuePair(1.0).AddText(LANG.EN, "1.0").AddText(LANG.ES, "1.0")).Add(new ValuePair(1.5).AddText(LANG.EN, "1.5").AddText(LANG.ES, "1.5")).Add(new ValuePair(2.0).AddText(LANG.EN, "2.0").AddText(LANG.ES, "2.0")).Add(new ValuePair(2.5).AddText(LANG.EN, "2.5").AddText(LANG.ES, "2.5")).Add(new ValuePair(3.0).AddText(LANG.EN, "3.0").AddText(LANG.ES, "3.0")).Add(new ValuePair(3.5).AddText(LANG.EN, "3.5").AddText(LANG.ES, "3.5")).Add(new ValuePair(4.0).AddText(LANG.EN, "4.0").AddText(LANG.ES, "4.0")).Add(new ValuePair(4.5).AddText(LANG.EN, "4.5").AddText(LANG.ES, "4.5")).Add(new ValuePair(5.0).AddText(LANG.EN, "5.0").AddText(LANG.ES, "5.0")).Add(new ValuePair(5.5).AddText(LANG.EN, "5.5").AddText(LANG.ES, "5.5")).Add(new ValuePair(6.0).AddText(LANG.EN, "6.0").AddText(LANG.ES, "6.0")).Add(new ValuePair(6.5).AddText(LANG.EN, "6.5").AddText(LANG.ES, "6.5")).Add(new ValuePair(7.0).AddText(LANG.EN, "7.0").AddText(LANG.ES, "7.0")).Add(new ValuePair(7.5).AddText(LANG.EN, "7.5").AddText(LANG.ES, "7.5")).Add(new ValuePair(8.0).AddText(LANG.EN, "8.0").AddText(LANG.ES, "8.0")).Add(new ValuePair(8.5).AddText(LANG.EN, "8.5").AddText(LANG.ES, "8.5")).Add(new ValuePair(9.0).AddText(LANG.EN, "9.0").AddText(LANG.ES, "9.0")).Add(new ValuePair(9.5).AddText(LANG.EN, "9.5").AddText(LANG.ES, "9.5")).Add(new ValuePair(10.0).AddText(LANG.EN, "10.0").AddText(LANG.ES, "10.0"));
            ZeroTen.Add(new ValuePair(0.0).AddText(LANG.EN, "0").AddText(LANG.ES, "0")).Add(new ValuePair(1.0).AddText(LANG.EN, "1").AddText(LANG.ES, "1")).Add(new ValuePair(2.0).AddText(LANG.EN, "2").AddText(LANG.ES, "2")).Add(new ValuePair(3.0).AddText(LANG.EN, "3").AddText(LANG.ES, "3")).Add(new ValuePair(4.0).AddText(LANG.EN, "4").AddText(LANG.ES, "4")).Add(new ValuePair(5.0).AddText(LANG.EN, "5").AddText(LANG.ES, "5")).Add(new ValuePair(6.0).AddText(LANG.EN, "6").AddText(LANG.ES, "6")).Add(new ValuePair(7.0).AddText(LANG.EN, "7").AddText(LANG.ES, "7")).Add(new ValuePair(8.0).AddText(LANG.EN, "8").AddText(LANG.ES, "8")).Add(new ValuePair(9.0).AddText(LANG.EN, "9").AddText(LANG.ES, "9")).Add(new ValuePair(10.0).AddText(LANG.EN, "10").AddText(LANG.ES, "10"));
            YesNo.Add(new ValuePair(0.0).AddText(LANG.EN, "No").AddText(LANG.ES, "No")).Add(new ValuePair(1.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"));
            // Same values as YesNo (Yes = 1, No = 0), with Yes listed first.
            YesNoReversedForNewUI.Add(new ValuePair(1.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí")).Add(new ValuePair(0.0).AddText(LANG.EN, "No").AddText(LANG.ES, "No"));
            YesNoIdk.Add(new ValuePair(0.0).AddText(LANG.EN, "No").AddText(LANG.ES, "No")).Add(new ValuePair(2.0).AddText(LANG.EN, "I don't know").AddText(LANG.ES, "No sé")).Add(new ValuePair(1.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"));
            YesNoNA.Add(new ValuePair(0.0).AddText(LANG.EN, "No").AddText(LANG.ES, "No")).Add(new ValuePair(1.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí")).Add(new ValuePair(2.0).AddText(LANG.EN, "N/A").AddText(LANG.ES, "N/A"));
            NewFollowUp.Add(new ValuePair(0.0).AddText(LANG.EN, "New").AddText(LANG.ES, "New")).Add(new ValuePair(1.0).AddText(LANG.EN, "Follow up").AddText(LANG.ES, "Follow up"));
            Yes.Add(new ValuePair(1.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"));
            Gender.Add(new ValuePair(0.0).AddText(LANG.EN, "Male").AddText(LANG.ES, "Masculino")).Add(new ValuePair(1.0).AddText(LANG.EN, "Female").AddText(LANG.ES, "Femenino"));
            // 101 entries, 0 to 100, with English text only.
            for (int i = 0; i <= 100; i++) ZeroHundred.Add(new ValuePair(i).AddText(LANG.EN, $"{i}"));
        }

        #region QA
        
        /// <summary>
        /// Static id registry shared by all handlers; qA maps each id it checks to the handler
        /// instance that registered it.
        /// </summary>
        private static Dictionary<string, AbstractPelvomexQuestionHandler> AllIdList = new Dictionary<string, AbstractPelvomexQuestionHandler>();
        /// <summary>
        /// Debug-only sanity check: finds every type in the loaded assemblies that derives from
        /// this class, creates an instance of each with its parameterless constructor, and runs qA
        /// on it. Any exception from qA stops the run.
        /// </summary>
        public static void QA()
        {
            if (Utils.DEBUG)
            AppDomain.CurrentDomain.GetAssemblies().SelectMany(domainAssembly => domainAssembly.GetTypes(), (domainAssembly, assemblyType) => new
                {
                    assemblyType=assemblyType, domainAssembly=domainAssembly
                })
                .Where(a => typeof(AbstractPelvomexQuestionHandler).IsAssignableFrom(a.assemblyType))
                .Where(a => typeof(AbstractPelvomexQuestionHandler) != a.assemblyType).Select(a => a.assemblyType)
                .ToArray()
                .ForEach(qhType => ((AbstractPelvomexQuestionHandler)Activator.CreateInstance(qhType)).qA());
        }

        /// <summary>
        /// Rebuilds the registry, then registers each question id. Seeing an id again is accepted
        /// when the earlier entry came from the same handler type; otherwise it throws, naming both
        /// types. The second pass does the same for the questions that carry multiple-choice items.
        /// </summary>
        private void qA()
        {
            AllIdList = new Dictionary<string, AbstractPelvomexQuestionHandler>();
            foreach (var q in Questions)
            {
                if (AllIdList.Keys.Contains(q.Id))
                {
                    if (!AllIdList[q.Id].GetType().Name.Equals(GetType().Name))
                        throw new Exception(GetType().Name +
                                            " QA Question ID Exists, id: " + q.Id + ", questionHandler: " +
                                            AllIdList[q.Id].GetType().Name);
                }
                else
                {
                    AllIdList.Add(q.Id, this);
                }
            }
            foreach (var q in Questions.Where(q => q.MultipleChoiceList!=null))
            {
                foreach (var item in q.MultipleChoiceList.Items)
                {
                    if (AllIdList.Keys.Contains(q.Id))
                    {
                        if (!AllIdList[q.Id].GetType().Name.Equals(GetType().Name))
                            throw new Exception(GetType().Name +
                                                " QA Question ID Exists, id: " + q.Id + ", questionHandler: " +
                                                AllIdList[q.Id].GetType().Name);
                    }
                    else
                    {
                        AllIdList.Add(item.q.Id, this);
                    }
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Default score for handlers that do not compute one.
        /// </summary>
        public virtual double GetScore(Assessment assessment)
        {
            return 0;
        }

        /// <summary>
        /// Default validation hook; subclasses override it to check one answer for the question
        /// with the given id.
        /// </summary>
        public virtual string IsValidInput(Assessment assessment, string id, string answer)
        {
            return "";
        }

        public virtual int GetRiskLevel(Assessment assessment)
        {
            return 0;
        }

        public virtual double GetPercentRiskLevel(Assessment assessment)
        {
            return 0;
        }

        /// <summary>
        /// Hook called to finish an assessment; it does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void FinalizeAssessment(Assessment assessment)
        {
        }

        /// <summary>
        /// Default export hook that returns an empty JArray.
        /// </summary>
        public virtual JArray GetJArrayForAthena(Assessment assessment)
        {
            return new JArray();
        }

        /// <summary>
        /// Joins the English text of every multi-select item whose measurement name starts with
        /// startsWith, each followed by ", ", then drops "Other, " entries and appends the values
        /// of the listed text questions. For example, "Pain, Other, " plus an empty extra text
        /// gives "Pain, , ". The end trims turn that into "Pain", and an empty result yields
        /// defaultValue.
        /// </summary>
        public string GetAggregatedMulti(Assessment a, string startsWith, string defaultValue,
            List<string> extraTextQuestions = null)
        {
            var s = "";
            a.Measurements.Where(m => m.Name.StartsWith(startsWith, StringComparison.Ordinal))
                .ForEach(m => s += $"{GetAnswerTextForSubsOfMulti(m, "", LANG.EN)}, ");

            s = s.Replace($"{QUESTION_NAME_OTHER_EN}, ", "");

            if (extraTextQuestions != null)
                foreach (var qId in extraTextQuestions)
                {
                    // Each extra id must name a TEXT or EXTENDEDTEXT question of this handler, or
                    // the call throws before anything is returned.
                    var q = Questions.FirstOrDefault(x => x.Id.Equals(qId));
                    if(q==null)
                        throw new Exception(GetType().Name + " QUESTION NOT FOUND "+qId);
                    if(q.QuestionType!=QuestionType.TEXT && q.QuestionType!=QuestionType.EXTENDEDTEXT)
                        throw new Exception(GetType().Name + " QUESTION IS NOT TYPE TEXT "+qId);
                    s += $"{a.MeVa(qId, "")}, ";
                }

            // Two rounds of trimming spaces and commas, so up to two trailing ", " separators, one
            // of them possibly from an empty value, are removed.
            s = s.Trim().Trim(',').Trim().Trim(',');

            return s.Equals("") ? defaultValue : s;
        }

        /// <summary>
        /// Thin wrapper over the Utils method; its default stroke width is 300, while
        /// GetSignaturesSubs passes 5.
        /// </summary>
        protected static string GetPathsHtmlAsString(string measurementValue, int strokeWidth = 300)
        {
            return Utils.GetPathsHtmlAsString(measurementValue, strokeWidth);
        }

        /// <summary>
        /// Converts a measurement's raw string into display text according to the question type.
        /// Plain value types return the string unchanged. List types parse a double and look up its
        /// English answer text. Date-like types are parsed and reformatted. Height and weight parse
        /// an integer and convert it. Parse failures are logged and give defaultValue, and an
        /// unlisted type throws.
        /// </summary>
        public string GetAnswerTextForSubs(PelvomexQuestion q, Measurement m, string defaultValue)
        {
            if (m == null) return defaultValue;

            switch (q.QuestionType)
            {
                case QuestionType.DOUBLE:
                case QuestionType.INT:
                case QuestionType.SLIDER:
                case QuestionType.TEXT:
                case QuestionType.PHONE:
                case QuestionType.SSN:
                case QuestionType.ZIP:
                case QuestionType.EMAIL:
                case QuestionType.EXTENDEDTEXT:
                case QuestionType.MONEY:
                    return m.Value;
                case QuestionType.LIST_VERTICAL:
                case QuestionType.LIST_HORIZONTAL:
                    double val;
                    // double.Parse uses the current culture, and any parse failure is caught just
                    // below, logged, and turned into defaultValue.
                    try { val = double.Parse(m.Value); }
                    catch (Exception e) { EventLogger.TrackError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}",e); return defaultValue;}
                    return q.GetAnswerTextByAnswerValueForSubs(LANG.EN, val, defaultValue);
                case QuestionType.DATE:
                    // DateTime.TryParse uses the current culture, so the formats it accepts depend
                    // on the device settings.
                    if (DateTime.TryParse(m.Value, out var dateVal))
                        return dateVal.ToHumanDateString();
                    EventLogger.LogError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}");
                    return defaultValue;
                case QuestionType.YEAR:
                    // The pattern requires exactly four digits, for example "1985". A null
                    // provider means the current culture is used.
                    if(DateTime.TryParseExact(m.Value, "yyyy", null, DateTimeStyles.None, out var yearVal))
                        return yearVal.ToHumanYearString();
                    EventLogger.LogError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}");
                    return defaultValue;
                case QuestionType.MONTHYEAR:
                    // The value must be "yyyy-MM", for example "2020-03", parsed with the
                    // invariant culture.
                    if(DateTime.TryParseExact(m.Value, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var montYearVal))
                        return montYearVal.ToHumanMonthYearString();
                    EventLogger.LogError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}");
                    return defaultValue;
                case QuestionType.HEIGHT:
                    // The value must be a whole number of inches, for example "70"; a value such
                    // as "70.5" fails int.Parse and yields defaultValue.
                    try { return ConversionHelpers.InchesToFootAndInches(int.Parse(m.Value)); }
                    catch (Exception e) {EventLogger.TrackError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}",e); return defaultValue;}
                case QuestionType.ADDRESS:
                    try { return m.Value; }
                    catch (Exception e) {EventLogger.TrackError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}",e); return defaultValue;}
                case QuestionType.WEIGHT:
                    // The value must be a whole number of ounces; a non-integer value fails
                    // int.Parse and yields defaultValue.
                    try { return ConversionHelpers.OuncesToPoundsAndOunces(int.Parse(m.Value)); }
                    catch (Exception e) {EventLogger.TrackError($"{GetType().Name} GetAnswerTextForSubs q:{q?.Id} name:{m.Name} value:{m.Value}",e); return defaultValue;}
                default:
                    throw new Exception(
                        $"{GetType().Name} YOU DID NOT IMPLEMENT THIS QUESTION TYPE qType:{q.QuestionType} q:{q?.Id} name:{m.Name} value:{m.Value}");
            }
        }

        public FormattedString GetQuestionText(string id, LANG lang, string defaultValue)
        {
            // First throws when no question has the id, so callers must pass an id that exists in
            // Questions.
            return Questions.First(q => q.Id.Equals(id)).GetText(lang);
        }

        /// <summary>
        /// Overload that finds the question by the measurement's name. A null measurement gives
        /// defaultValue, and a name with no matching question returns the raw value.
        /// </summary>
        public string GetAnswerTextForSubs(Measurement m, string defaultValue = "N/A")
        {
            if (m == null) return defaultValue;
            var q = GetQuestion(m.Name);
            if (q != null)
                return GetAnswerTextForSubs(q, m, defaultValue);
            return m.Value;
        }

        /// <summary>
        /// Finds the multi-select item whose id equals the measurement name and returns that item's
        /// text in the given language. When no item matches, debug builds throw and other builds
        /// return defaultValue.
        /// </summary>
        public FormattedString GetAnswerTextForSubsOfMulti(Measurement m, string defaultValue, LANG language)
        {
            foreach (var q in Questions.Where(x =>
                x.QuestionType == QuestionType.MULTI_SELECT && x.MultipleChoiceList != null))
            {
                var i = q.MultipleChoiceList.Items.FirstOrDefault(x => x.q.Id.Equals(m.Name));
                if(i!=null) return i.q.GetText(language);
            }

            if(Utils.DEBUG)
                throw new Exception($"{GetType().Name} GetAnswerTextForSubsOfMulti {m.Name}");
            
            return defaultValue;
        }


        /// <summary>
        /// Selects questions by id. A null list returns the Questions list itself, not a copy.
        /// Without wildcards, the exact matches are returned in the order of ids, so ["B","A"]
        /// gives B then A, and unknown ids are dropped. With wildcards, the exact matches come
        /// first, followed by every prefix match in Questions order.
        /// </summary>
        public List<PelvomexQuestion> GetQuestions(List<string> ids)
        {
            if (ids == null) return Questions;
            var qList = Questions.Where(q => ids.Contains(q.Id)).ToList();
            var patternList = ids.Where(x => x.EndsWith(PATTERN, StringComparison.Ordinal)).ToList();
            if (patternList.Count == 0)
            {
                qList = qList.OrderBy(q => ids.FindIndex(
                    id => id == q.Id
                )).ToList();
                
                return qList;
            }
            
            // This changes the caller's list: wildcard entries are removed from ids before the
            // prefix matching.
            ids.RemoveAll(x => patternList.Contains(x));
            
            for (var i = 0; i < patternList.Count; i++)
                patternList[i] = patternList[i].Replace(PATTERN, "");

            patternList.ForEach(p=>
                qList.AddRange(Questions.Where(q=>q.Id.StartsWith(p, StringComparison.Ordinal)))
            );
            
            return qList;
        }

        /// <summary>
        /// Returns -999 when the id is unknown, so callers can tell a missing question from a real
        /// multiplier.
        /// </summary>
        public double GetMultiplier(string questionId)
        {
            var q = Questions.FirstOrDefault(qu => qu.Id.Equals(questionId));
            if (q == null) return -999;
            return q.Multiplier;
        }

        /// <summary>
        /// Returns 0 for an unknown id.
        /// </summary>
        public double GetMaxPossibleAnswer(string questionId)
        {
            var q = GetQuestion(questionId);
            if (q != null)
                return q.GetMaxPossibleAnswer();
            return 0;
        }

        /// <summary>
        /// Returns defaultValue when the question is missing or has no payload for that answer
        /// value.
        /// </summary>
        public string GetPayloadOfQuestionWithAnswer(string id, double answer, string defaultValue)
        {
            var q = GetQuestion(id);
            if (q == null) return defaultValue;
            var payload = q.GetPayloadOfAnswer(id, answer);
            if (payload == null) return defaultValue;
            return payload;
        }

        public PelvomexQuestion GetQuestion(string questionId)
        {
            return Questions.FirstOrDefault(q => q.Id.Equals(questionId));
        }

        /// <summary>
        /// Removes every question with the id and logs how many were removed; zero matches is not
        /// an error.
        /// </summary>
        public void RemoveQuestion(string id)
        {
            var count = Questions.RemoveAll(q => q.Id == id);
            Utils.LOG($"{GetType().Name} {nameof(RemoveQuestion)} count: {count}");
        }

        /// <summary>
        /// Appends a question after enforcing unique ids. A repeated question id always throws. In
        /// debug builds, a new multi-select question whose item id already appears among the items
        /// of an existing multi-select question also throws.
        /// </summary>
        public void AddQuestion(PelvomexQuestion newQuestion)
        {
            if (Questions.FirstOrDefault(q => q.Id.Equals(newQuestion.Id)) != null)
                throw new Exception(GetType().Name + " Question ID Exists, id: " + newQuestion.Id);
            if (Utils.DEBUG && newQuestion.AnswerValueList.QuestionType == QuestionType.MULTI_SELECT)
            {
                Questions.Where(q => q.AnswerValueList.QuestionType == QuestionType.MULTI_SELECT).ToList()
                    .ForEach(existingQuestion =>
                    {
                        existingQuestion.MultipleChoiceList.Items.ForEach(existingItem =>
                        {
                            if (newQuestion.MultipleChoiceList.Items.FirstOrDefault(newItem =>
                                    newItem.q.Id.Equals(existingItem.q.Id)) != null)
                                throw new Exception(GetType().Name + " Question ID Exists, id: " + newQuestion.Id +
                                                    ", item: " + existingItem.q.Id);
                        });
                    });
            }

            // Inserting at Questions.Count appends the question at the end of the list.
            InsertQuestion(Questions.Count, newQuestion);
        }

        /// <summary>
        /// Inserts without the duplicate checks that AddQuestion performs.
        /// </summary>
        public void InsertQuestion(int index, PelvomexQuestion newQuestion)
        {
            Questions.Insert(index, newQuestion);
        }

        /// <summary>
        /// True only when every enabled question has a non-null assessment.Me(q.Id). The bool
        /// &amp;= does not short-circuit, so every question is evaluated. With no enabled questions
        /// the result is true.
        /// </summary>
        public bool IsReady(Assessment assessment)
        {
            var f = true;
            Questions.Where(x => x.Enabled).ForEach(q => f &= (assessment.Me(q.Id) != null));
            return f;
        }
        
        /// <summary>
        /// For each measurement whose name ends with "SIGNATURE", for example "X_SIGNATURE", adds
        /// height and width keys ("_X_SIGNATUREHEIGHT_", "_X_SIGNATUREWIDTH_") with "px" appended,
        /// a scale key, and "_X_SIGNATURE_" holding the path markup drawn at stroke width 5. The
        /// fallbacks passed to AtVa are 250, 500 and 0.5.
        /// </summary>
        public static JObject GetSignaturesSubs(Assessment assessment)
        {
            var jo = new JObject();
            foreach (var m in assessment.Measurements.Where(m => m.Name.EndsWith("SIGNATURE", StringComparison.Ordinal))
                .ToList())
            {
                jo.Upsert("_" + m.Name + "HEIGHT_", m.AtVa("canvasViewHeight", "250") + "px");
                jo.Upsert("_" + m.Name + "WIDTH_", m.AtVa("canvasViewWidth", "500") + "px");
                jo.Upsert("_" + m.Name + "SCALE_", m.AtVa("scale", "0.5"));
                jo.Upsert("_" + m.Name + "_", Utils.GetPathsHtmlAsString(m.Value, 5));
            }

            return jo;
        }

        /// <summary>
        /// Builds the substitution object in passes, and the order matters. AddIfNotExists keeps
        /// the first value written for a key, while the multi-select pass uses Upsert. The
        /// signature keys are merged in last.
        /// </summary>
        public virtual JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            
            // Marks the chosen value of each question. For example, question "Q1" answered 2 gives
            // "_Q1_2_" = "selected-column", and -1 is the default passed for an unanswered
            // question.
            Questions.ForEach(q =>
                subs.AddIfNotExists($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));
            
            Questions.ForEach(q =>
            {
                // Address questions have no single value; their five parts are read from
                // measurements named with the _LINE1, _LINE2, _CITY, _STATE and _ZIP suffixes.
                if (q.QuestionType == QuestionType.ADDRESS)
                {
                    subs.AddIfNotExists("_" + q.Id + "_LINE1_",
                        GetAnswerTextForSubs(assessment.Me(q.Id + "_LINE1"), "N/A"));
                    subs.AddIfNotExists("_" + q.Id + "_LINE2_",
                        GetAnswerTextForSubs(assessment.Me(q.Id + "_LINE2"), "N/A"));
                    subs.AddIfNotExists("_" + q.Id + "_CITY_",
                        GetAnswerTextForSubs(assessment.Me(q.Id + "_CITY"), "N/A"));
                    subs.AddIfNotExists("_" + q.Id + "_STATE_",
                        GetAnswerTextForSubs(assessment.Me(q.Id + "_STATE"), "N/A"));
                    subs.AddIfNotExists("_" + q.Id + "_ZIP_",
                        GetAnswerTextForSubs(assessment.Me(q.Id + "_ZIP"), "N/A"));
                }
                else
                {
                    // The answer text of every other question, or "N/A" when no measurement exists
                    // for it.
                    subs.AddIfNotExists("_" + q.Id + "_", GetAnswerTextForSubs(assessment.Me(q.Id), "N/A"));
                }
            });

            // Each multi-select item stored with the value 1 gets "_itemId_" = "selected-item",
            // written with Upsert rather than AddIfNotExists.
            foreach (var q in Questions.Where(x =>
                x.QuestionType == QuestionType.MULTI_SELECT && x.MultipleChoiceList != null))
                foreach (var item in q.MultipleChoiceList.Items)
                    if (assessment.MeVaInt(item.q.Id, -1) == 1)
                        subs.Upsert("_" + item.q.Id + "_", SELECTED_ITEM);

            subs.MergeWithoutOverride(GetSignaturesSubs(assessment));
            return subs;
        }

        /// <summary>
        /// True only when the measurement PREFIX + "DECLINED" holds 1; -1 is the default passed, so
        /// a missing measurement counts as not declined.
        /// </summary>
        public bool IsDeclined(Assessment assessment)
        {
            return assessment.MeVaInt(PREFIX + "DECLINED", -1) == 1;
        }

        /// <summary>
        /// Hook called after an answer is given, with a callback to enable or disable questions by
        /// id; by default it does nothing.
        /// </summary>
        public virtual void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
        }

        /// <summary>
        /// Returns the position in Questions of the first question with the id, using the
        /// predicate-based IndexOf extension.
        /// </summary>
        public int GetIndexOfTheQuestionById(string id)
        {
            return Questions.IndexOf(q => q.Id.Equals(id));
        }
    }
}
