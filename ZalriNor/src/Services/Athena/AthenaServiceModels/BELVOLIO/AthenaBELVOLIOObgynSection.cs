/*
 * Holds the OBGYN section of a health history form as JSON and turns it into an in-app
 * questionnaire and back. GetForm builds one PelvomexQuestion for each entry in Questions, keyed
 * by "ATHENA_OBGYN_" plus its portal form question id, and wraps them in a PelvomexForm. Once that
 * form has been answered, FillSectionFromForm walks the same Questions list and rebuilds the same
 * ids. It then writes each answer into that question's Fields.Default. Reading and writing both
 * use the settings in AthenaBELVOLIOObgynSectionConverter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.QuestionHandlers;
using ZalriNor.Surveys;
using ZalriNor.Models.Question;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOObgynSection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOObgynSectionFieldData FieldData { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOObgynSectionQuestion> Questions { get; set; }

        /// <summary>
        /// Deserializes with this section's own settings, so date-like strings stay strings and the
        /// inputtype converter is applied. AthenaBELVOLIOSectionSeparator calls this for array
        /// elements whose type is "OBGYN".
        /// </summary>
        public static AthenaBELVOLIOObgynSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOObgynSection>(json, AthenaBELVOLIOObgynSectionConverter.Settings);

        /// <summary>
        /// Uses the same settings as FromJson so the section round-trips when
        /// AthenaBELVOLIOSectionContainer.GetAsJArray serializes it through the base type.
        /// </summary>
        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOObgynSectionConverter.Settings);
        public PelvomexForm GetForm(PelvomexSurvey survey)
        {
            // One handler gathers every question of the form and also supplies the YesNo answer
            // set used below.
            EmptyQuestionHandler questionHandler = new EmptyQuestionHandler();
            foreach (AthenaBELVOLIOObgynSectionQuestion question in Questions)
            {
                // Must match the id built in FillSectionFromForm, because that id is the only way
                // an answer is found again.
                string id = $"ATHENA_OBGYN_{question.PortalFormQuestionId}";
                PelvomexQuestion nextQuestion = null;

                switch (question.InputType)
                {
                    case AthenaBELVOLIOObgynSectionInputtype.Dropdown:
                        AnswerValueList answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL);
                        // Each entry is read as [payload, display text], and its value is the
                        // list's current count, so entries are numbered 0, 1, 2 in order. For
                        // example, [["A","Alpha"],["B","Beta"]] gives value 0 showing Alpha with
                        // payload A, and value 1 showing Beta with payload B.
                        foreach (List<string> pair in question.DropDownValues)
                        {
                            answerValueList.Add(new ValuePair(answerValueList.Items.Count)
                                .AddText(LANG.EN, pair[1])
                                .SetPayload(pair[0]));
                        }
                        nextQuestion = new PelvomexQuestion(id, answerValueList);
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Freetext:
                        nextQuestion = new PelvomexQuestion(id, QuestionType.TEXT);
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Numeric:
                        nextQuestion = new PelvomexQuestion(id, QuestionType.INT);
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Yesno:
                        nextQuestion = new PelvomexQuestion(id, questionHandler.YesNo);
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Date:
                        nextQuestion = new PelvomexQuestion(id, QuestionType.DATE);
                        break;
                }
                // The question text is used for both the title and the body, in English only.
                nextQuestion.AddTitle(LANG.EN, question.Text).AddText(LANG.EN, question.Text);
                questionHandler.AddQuestion(nextQuestion);
            }
            return new PelvomexForm(AssessmentName.ATHENA_BELVOLIO_OBGYN, survey, questionHandler);
        }

        /// <summary>
        /// Expects the form that GetForm returned for this same section, since answers are looked
        /// up by the ids built there and dropdown payloads come from that form's QuestionHandler.
        /// </summary>
        public void FillSectionFromForm(PelvomexForm obgynForm)
        {
            var assessment = obgynForm.Assessment;
            foreach (AthenaBELVOLIOObgynSectionQuestion question in Questions)
            {
                string id = $"ATHENA_OBGYN_{question.PortalFormQuestionId}";
                // Creates Fields when the JSON had none, so Default can be assigned below.
                question.Fields = question.Fields ?? new AthenaBELVOLIOObgynSectionFields();
                switch (question.InputType)
                {
                    case AthenaBELVOLIOObgynSectionInputtype.Dropdown:
                        // -1 is passed as the fallback, and a returned -1 counts as no answer,
                        // which leaves Default as it was.
                        double answer = assessment.MeVaDo(id, -1);
                        if (answer != -1)
                        {
                            // Maps the chosen value back to the payload stored by GetForm; with
                            // the example above, an answer of 1 yields "B". "NA" is the fallback,
                            // and Default changes only when a different string comes back.
                            string payload = obgynForm.QuestionHandler.GetPayloadOfQuestionWithAnswer(id, answer, "NA");
                            if (!payload.Equals("NA"))
                            {
                                question.Fields.Default = payload;
                            }
                        }
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Freetext:
                    case AthenaBELVOLIOObgynSectionInputtype.Numeric:
                        // Text and number answers are assigned without any check, so they replace
                        // Default whatever MeVa returns, unlike the other cases.
                        question.Fields.Default = assessment.MeVa(id);
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Yesno:
                        double boolAnswer = assessment.MeVaDo(id, -1);
                        if (boolAnswer != -1)
                        {
                            // Only 1 becomes "Y"; any other answered value becomes "N".
                            question.Fields.Default = boolAnswer == 1 ? "Y" : "N";
                        }
                        break;
                    case AthenaBELVOLIOObgynSectionInputtype.Date:
                        // An answer that does not parse as a date leaves Default unchanged; a
                        // parsed date is written through ToAthenaDateString.
                        if (DateTime.TryParse(assessment.MeVa(id), out var result))
                        {
                            question.Fields.Default = result.ToAthenaDateString();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

    }

    public class AthenaBELVOLIOObgynSectionFieldData
    {
        [JsonProperty("default")]
        public AthenaBELVOLIOObgynSectionDefault Default { get; set; }
    }

    public class AthenaBELVOLIOObgynSectionDefault
    {
        [JsonProperty("inputtype")]
        public string InputType { get; set; }
    }

    public class AthenaBELVOLIOObgynSectionQuestion
    {
        [JsonProperty("fields")]
        public AthenaBELVOLIOObgynSectionFields Fields { get; set; }

        [JsonProperty("portalformquestionid")]
        public string PortalFormQuestionId { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("inputtype")]
        public AthenaBELVOLIOObgynSectionInputtype InputType { get; set; }

        [JsonProperty("clinicalelementid", NullValueHandling = NullValueHandling.Ignore)]
        public string ClinicalElementId { get; set; }

        /// <summary>
        /// Each inner list is a [payload, display text] pair, as GetForm reads it, and is read only
        /// for Dropdown questions.
        /// </summary>
        [JsonProperty("dropdownvalues", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<string>> DropDownValues { get; set; }

        [JsonProperty("localclinicalelementid", NullValueHandling = NullValueHandling.Ignore)]
        public string LocalClinicElementId { get; set; }
    }

    /// <summary>
    /// Carries the answer sent back to Athena as a string: a dropdown payload, "Y" or "N", raw text
    /// or a formatted date.
    /// </summary>
    public class AthenaBELVOLIOObgynSectionFields
    {
        [JsonProperty("default")]
        public string Default { get; set; }
    }
    internal static class AthenaBELVOLIOObgynSectionConverter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore treats $-prefixed keys as plain data.
        /// DateParseHandling.None keeps date-looking strings unparsed, and NullValueHandling.Ignore
        /// drops null members when writing.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
            Converters =
            {
                AthenaBELVOLIOObgynSectionInputtypeConverter.Singleton,
                    new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal },
            },
        };
    }
}
