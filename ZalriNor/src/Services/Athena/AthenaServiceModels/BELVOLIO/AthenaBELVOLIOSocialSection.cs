/*
 * Holds the social history section of a health history form and turns it into an in-app
 * questionnaire and back. GetForm builds one PelvomexQuestion for each entry in Questions, keyed
 * by "ATHENA_SOCIAL_" plus the portal form question id, and returns them as a PelvomexForm.
 * FillSectionFromForm rebuilds the same ids on the answered form and stores each answer in that
 * question's Fields.Default. Autocomplete questions are treated as plain text in both directions,
 * and all JSON goes through the settings in AthenaBELVOLIOSocialSectionConverter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;
using ZalriNor.Surveys;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.QuestionHandlers;
using ZalriNor.Models.Question;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOSocialSection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOSocialSectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOSocialSectionQuestion> Questions { get; set; }

        /// <summary>
        /// AthenaBELVOLIOSectionSeparator calls this for elements whose type is "SOCIAL"; the
        /// section settings let the inputtype converter read each question's input type.
        /// </summary>
        public static AthenaBELVOLIOSocialSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOSocialSection>(json, AthenaBELVOLIOSocialSectionConverter.Settings);

        /// <summary>
        /// Uses the same settings as FromJson so the section round-trips when GetAsJArray
        /// serializes it through the base type.
        /// </summary>
        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOSocialSectionConverter.Settings);

        public PelvomexForm GetForm(PelvomexSurvey survey)
        {
            // The handler gathers every question for the form and provides the YesNo answer set.
            EmptyQuestionHandler questionHandler = new EmptyQuestionHandler();
            foreach (AthenaBELVOLIOSocialSectionQuestion question in Questions)
            {
                // Must equal the id formed in FillSectionFromForm, since it is the only link
                // between a question here and its stored answer.
                string id = $"ATHENA_SOCIAL_{question.Portalformquestionid}";
                PelvomexQuestion nextQuestion = null;
                switch (question.Inputtype)
                {
                    case AthenaBELVOLIOSocialSectionInputtype.Autocomplete:
                        // Autocomplete is shown as free text, so the answer is whatever the user
                        // types rather than a choice from a list.
                        nextQuestion = new PelvomexQuestion(id,
                            QuestionType.TEXT);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Dropdown:
                        AnswerValueList answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL);
                        // Entries are read as [payload, display text], and values come from the
                        // running count. For example, if ["P","Option P"] is the second entry,
                        // value 1 shows Option P and carries payload P.
                        foreach (List<string> pair in question.Dropdownvalues)
                        {
                            answerValueList.Add(new ValuePair(answerValueList.Items.Count)
                                .AddText(LANG.EN, pair[1])
                                .SetPayload(pair[0]));
                        }
                        nextQuestion = new PelvomexQuestion(id, answerValueList);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Freetext:
                        nextQuestion = new PelvomexQuestion(id,
                            QuestionType.TEXT);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Numeric:
                        nextQuestion = new PelvomexQuestion(id,
                            QuestionType.INT);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.YesNo:
                        nextQuestion = new PelvomexQuestion(id,
                            questionHandler.YesNo);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Date:
                        nextQuestion = new PelvomexQuestion(id,
                            QuestionType.DATE);
                        break;
                }
                // Title and text are both set from the question text, in English.
                nextQuestion.AddTitle(LANG.EN, question.Text).AddText(LANG.EN, question.Text);
                questionHandler.AddQuestion(nextQuestion);
            }
            return new PelvomexForm(AssessmentName.ATHENA_BELVOLIO_SOCIAL, survey, questionHandler);
        }

        /// <summary>
        /// Needs the form GetForm produced for this section, because ids and dropdown payloads are
        /// read from it.
        /// </summary>
        public void FillSectionFromForm(PelvomexForm socialHistoryForm)
        {
            var assessment = socialHistoryForm.Assessment;
            foreach (AthenaBELVOLIOSocialSectionQuestion question in Questions)
            {
                string id = $"ATHENA_SOCIAL_{question.Portalformquestionid}";
                // Creates Fields when it is absent, so Default can be set.
                question.Fields = question.Fields ?? new AthenaBELVOLIOSocialSectionFields();
                switch (question.Inputtype)
                {
                    case AthenaBELVOLIOSocialSectionInputtype.Dropdown:
                        // -1 is the fallback, and a returned -1 counts as unanswered, which leaves
                        // Default as it was.
                        double answer = assessment.MeVaDo(id, -1);
                        if (answer != -1)
                        {
                            // Turns the chosen value back into its payload; in the example above,
                            // answer 1 gives "P". Default changes only when the result is not the
                            // "NA" fallback.
                            string payload = socialHistoryForm.QuestionHandler.GetPayloadOfQuestionWithAnswer(id, answer, "NA");
                            if (!payload.Equals("NA"))
                            {
                                question.Fields.Default = payload;
                            }
                        }
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Date:
                        // Default is written only when the answer parses as a date, and it is
                        // formatted with ToAthenaDateString.
                        if (DateTime.TryParse(assessment.MeVa(id), out var result))
                        {
                            question.Fields.Default = result.ToAthenaDateString();
                        }
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.Autocomplete:
                    case AthenaBELVOLIOSocialSectionInputtype.Freetext:
                    case AthenaBELVOLIOSocialSectionInputtype.Numeric:
                        // Autocomplete, text and number answers are assigned without a check, so
                        // they replace Default whatever MeVa returns.
                        question.Fields.Default = assessment.MeVa(id);
                        break;
                    case AthenaBELVOLIOSocialSectionInputtype.YesNo:
                        double boolAnswer = assessment.MeVaDo(id, -1);
                        if (boolAnswer != -1)
                        {
                            // An answer of 1 gives "Y"; any other answered value gives "N".
                            question.Fields.Default = boolAnswer == 1 ? "Y" : "N";
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }

    public class AthenaBELVOLIOSocialSectionFielddata
    {
        [JsonProperty("default")]
        public AthenaBELVOLIOSocialSectionDefault Default { get; set; }
    }

    public class AthenaBELVOLIOSocialSectionDefault
    {
        [JsonProperty("inputtype")]
        public string Inputtype { get; set; }
    }

    /// <summary>
    /// One question as read from the JSON. Inputtype decides which question type GetForm builds and
    /// how FillSectionFromForm reads the answer back.
    /// </summary>
    public class AthenaBELVOLIOSocialSectionQuestion
    {
        [JsonProperty("fields")]
        public AthenaBELVOLIOSocialSectionFields Fields { get; set; }

        [JsonProperty("portalformquestionid")]
        public string Portalformquestionid { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("inputtype")]
        public AthenaBELVOLIOSocialSectionInputtype Inputtype { get; set; }

        [JsonProperty("clinicalelementid", NullValueHandling = NullValueHandling.Ignore)]
        public string Clinicalelementid { get; set; }

        /// <summary>
        /// Read only for Dropdown questions, as a list of [payload, display text] pairs.
        /// </summary>
        [JsonProperty("dropdownvalues", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<string>> Dropdownvalues { get; set; }

        [JsonProperty("localclinicalelementid", NullValueHandling = NullValueHandling.Ignore)]
        public string Localclinicalelementid { get; set; }
    }

    /// <summary>
    /// Default holds the answer returned to Athena and is always written as a string.
    /// </summary>
    public class AthenaBELVOLIOSocialSectionFields
    {
        [JsonProperty("default")]
        public string Default { get; set; }
    }

    internal static class AthenaBELVOLIOSocialSectionConverter
    {
        /// <summary>
        /// Uses the same options as the other section converters: $-prefixed keys are plain data,
        /// date-like strings stay strings, and nulls are left out when writing.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
            Converters =
            {
                AthenaBELVOLIOSocialSectionInputtypeConverter.Singleton,
                    new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal },
            },
        };
    }
}
