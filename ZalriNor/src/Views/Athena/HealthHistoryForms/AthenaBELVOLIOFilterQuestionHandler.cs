/*
 * Turns the FAMILY and SURGICAL sections of a container into multiple-choice filter questions, one
 * per section type, each ending with a "None" option. The constructor passes each matching section
 * to a static upsert method with itself as the handler, so the questions land in its own store. A
 * later section of a type already seen adds its options to the existing question instead of
 * creating another one. The option ids built here are the keys AthenaBELVOLIOTools reads to tell
 * which items the patient selected.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;

namespace ZalriNor.Views.Athena.HealthHistoryForms
{
    public class AthenaBELVOLIOFilterQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Leaves the handler without questions; no section is converted.
        /// </summary>
        public AthenaBELVOLIOFilterQuestionHandler() { }
        public AthenaBELVOLIOFilterQuestionHandler(AthenaBELVOLIOSectionContainer sectionContainer)
        {

            // Sections are handled in container order, so for each type the first section sets the
            // question's text and title, and later sections only add options.
            foreach (var section in sectionContainer.Sections)
            {
                switch (section.Type)
                {
                    case "FAMILY":
                        // The as cast gives null unless a FAMILY section is an
                        // AthenaBELVOLIOFamilyHistorySection, so the Type string and the runtime
                        // class must agree.
                        UpsertFamilySectionAsPelvomexQuestion("Has anyone in your family had a history of:", section as AthenaBELVOLIOFamilyHistorySection, this);
                        break;
                    case "SURGICAL":
                        UpsertSurgicalSectionAsPelvomexQuestion("Have you had any of the following surgeries?", section as AthenaBELVOLIOSurgicalSection, this);
                        break;
                    default:
                        // ignore
                        break;
                }
            }
        }

        private static void UpsertSurgicalSectionAsPelvomexQuestion(string questionText, AthenaBELVOLIOSurgicalSection section, AbstractPelvomexQuestionHandler qHandler)
        {
            // The fixed id, made of prefix plus Type plus "SECTION", keeps one question per type
            // however many surgical sections arrive.
            var existingPelvomexQuestion = qHandler.GetQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "SECTION");
            if (existingPelvomexQuestion == null)          // add new
            {                // add multiple choices options
                var multipleChoiceList = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true });
                foreach (AthenaBELVOLIOSurgicalSectionQuestion q in section.Questions)
                {
                    // The option id is prefix, Type, "M" and the portal form question id;
                    // CleanUpSectionsUsingFilterQuestions rebuilds the same string to look up the
                    // answer.
                    multipleChoiceList.Add(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + q.Portalformquestionid).AddText(LANG.EN, q.Text));
                }
                // add none of the above question
                multipleChoiceList.Add(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "MNONE").AddText(LANG.EN, "None"));

                // add question
                var q1 = new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "SECTION", multipleChoiceList);
                q1.AddHint(LANG.EN, HINT_SELECT_ALL_EN);             // "Select all that apply"
                q1.AddText(LANG.EN, questionText);
                // Only the section that creates the question supplies its title, and the title is
                // empty when Name is null.
                q1.AddTitle(LANG.EN, section.Name ?? "");
                qHandler.AddQuestion(q1);
            }
            else  // section already exists. add all missing questions
            {
                // When the question already exists, options are inserted before its "None", so
                // "None" stays last. Options are not checked for duplicate ids before being added.
                var multipleChoiceList = existingPelvomexQuestion.MultipleChoiceList;
                // With options [A, B, None], Items.Count - 1 is 2, so a new option C lands at
                // index 2, giving [A, B, C, None].
                foreach (AthenaBELVOLIOSurgicalSectionQuestion q in section.Questions)
                {
                    // ex. __1Q__SURGICALMX93
                    multipleChoiceList.Insert(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + q.Portalformquestionid).AddText(LANG.EN, q.Text), multipleChoiceList.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// Same layout as the surgical version, so the option ids follow the same pattern and are
        /// read back by AthenaBELVOLIOTools.
        /// </summary>
        private static void UpsertFamilySectionAsPelvomexQuestion(string questionText, AthenaBELVOLIOFamilyHistorySection section, AbstractPelvomexQuestionHandler qHandler)
        {
            var existingPelvomexQuestion = qHandler.GetQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "SECTION");
            if (existingPelvomexQuestion == null)          // add new
            {                // add multiple choices options
                var multipleChoiceList = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true });
                foreach (var q in section.Questions)
                {
                    multipleChoiceList.Add(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + q.Portalformquestionid).AddText(LANG.EN, q.Text));
                }
                // add none of the above question
                multipleChoiceList.Add(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "MNONE").AddText(LANG.EN, "None"));

                // add question
                var q1 = new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "SECTION", multipleChoiceList);
                q1.AddHint(LANG.EN, HINT_SELECT_ALL_EN);             // "Select all that apply"
                q1.AddText(LANG.EN, questionText);
                q1.AddTitle(LANG.EN, section.Name ?? "");
                qHandler.AddQuestion(q1);
            }
            else  // section already exists. add all missing questions
            {
                var multipleChoiceList = existingPelvomexQuestion.MultipleChoiceList;
                foreach (var q in section.Questions)
                {
                    // Uses the same insertion as the surgical branch: each new option goes just
                    // before the current last item, which is "None" for a question built here.
                    multipleChoiceList.Insert(new PelvomexQuestion(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + q.Portalformquestionid).AddText(LANG.EN, q.Text), multipleChoiceList.Items.Count - 1);
                }
            }
        }

    }
}
