/*
 * Builds a fixed questionnaire about balance and dizziness symptoms entirely in the constructor.
 * Three single-answer option lists and three multi-select lists are created first. They are then
 * passed into eleven questions, which are handed to AddQuestion in the order CHCVEST01 to
 * CHCVEST11. Nothing else in the class reads or changes these lists afterwards, so each handler
 * instance carries the same questions and wording. All text is supplied in English only, under
 * Constants.LANG.EN. YesNo and QUESTION_NAME_OTHER_EN are not declared in this class and are used
 * as they stand.
 */
namespace ZalriNor.QuestionHandlers.Garvivex
{
    /// <summary>
    /// The class has no fields or methods of its own; everything it contributes happens through the
    /// AddQuestion calls in the constructor.
    /// </summary>
    public class GarvivexVestibularQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarvivexVestibularQuestionHandler()
        {
            // Onset choices for CHCVEST03. Each ValuePair takes an integer that starts at 0 and
            // rises by one in listing order, so Gradual is 0, Sudden 1 and Unknown 2. Keeping that
            // sequence when inserting an option in the middle renumbers every option after it.
            Models.Question.AnswerValueList avl1 = new Models.Question.AnswerValueList(Models.Question.QuestionType.LIST_VERTICAL)
                    .Add(new Models.Question.ValuePair(0).AddText(Constants.LANG.EN, "Gradual"))
                    .Add(new Models.Question.ValuePair(1).AddText(Constants.LANG.EN, "Sudden"))
                    .Add(new Models.Question.ValuePair(2).AddText(Constants.LANG.EN, "Unknown"));

            // Cause choices for CHCVEST04, numbered 0 to 8. The last two are Unknown (7) and the
            // shared "other" wording (8), so a new cause placed before Unknown would change both
            // of those values.
            Models.Question.AnswerValueList avl2 = new Models.Question.AnswerValueList(Models.Question.QuestionType.LIST_VERTICAL)
                    .Add(new Models.Question.ValuePair(0).AddText(Constants.LANG.EN, "MVA (auto accident)"))
                    .Add(new Models.Question.ValuePair(1).AddText(Constants.LANG.EN, "A fall"))
                    .Add(new Models.Question.ValuePair(2).AddText(Constants.LANG.EN, "Trauma"))
                    .Add(new Models.Question.ValuePair(3).AddText(Constants.LANG.EN, "During recreation/sports"))
                    .Add(new Models.Question.ValuePair(4).AddText(Constants.LANG.EN, "An infection"))
                    .Add(new Models.Question.ValuePair(5).AddText(Constants.LANG.EN, "After taking drugs/antibiotics"))
                    .Add(new Models.Question.ValuePair(6).AddText(Constants.LANG.EN, "Aging"))
                    .Add(new Models.Question.ValuePair(7).AddText(Constants.LANG.EN, "Unknown"))
                    .Add(new Models.Question.ValuePair(8).AddText(Constants.LANG.EN, QUESTION_NAME_OTHER_EN))
                    ;

            // Trend choices for CHCVEST06: Better is 0, Worse is 1 and Not changing is 2. Like the
            // other two single-answer lists, it is laid out vertically.
            Models.Question.AnswerValueList avl3 = new Models.Question.AnswerValueList(Models.Question.QuestionType.LIST_VERTICAL)
                    .Add(new Models.Question.ValuePair(0).AddText(Constants.LANG.EN, "Better"))
                    .Add(new Models.Question.ValuePair(1).AddText(Constants.LANG.EN, "Worse"))
                    .Add(new Models.Question.ValuePair(2).AddText(Constants.LANG.EN, "Not changing"));

            // Symptom choices for CHCVEST01. Each choice is its own PelvomexQuestion with a
            // separate id, from CHCVESTSYMPM01 to CHCVESTSYMPM18 plus CHCVESTSYMPMOTHER, and every
            // Add passes 1 as its second argument. The final id ends in OTHER rather than a
            // number, so a new symptom can take 19 without renaming it.
            Models.Question.MultipleChoiceList mcl1 = new Models.Question.MultipleChoiceList()
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM01").AddText(Constants.LANG.EN, "Imbalance"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM02").AddText(Constants.LANG.EN, "Sense of leaning/tilt"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM03").AddText(Constants.LANG.EN, "Vertigo (sense of spinning)"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM04").AddText(Constants.LANG.EN, "Nausea/queasiness"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM05").AddText(Constants.LANG.EN, "Blurry vision"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM06").AddText(Constants.LANG.EN, "Hearing loss"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM07").AddText(Constants.LANG.EN, "Neck pain"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM08").AddText(Constants.LANG.EN, "Disorientation"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM09").AddText(Constants.LANG.EN, "Fatigue"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM10").AddText(Constants.LANG.EN, "Trouble walking"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM11").AddText(Constants.LANG.EN, "Undulations (as if on a boat)"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM12").AddText(Constants.LANG.EN, "Sense of floating"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM13").AddText(Constants.LANG.EN, "Visual confusion"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM14").AddText(Constants.LANG.EN, "Ringing in ears"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM15").AddText(Constants.LANG.EN, "Headaches"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM16").AddText(Constants.LANG.EN, "Lightheadedness"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM17").AddText(Constants.LANG.EN, "Poor concentration, memory, or attention"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPM18").AddText(Constants.LANG.EN, "Weakness"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMPMOTHER").AddText(Constants.LANG.EN, QUESTION_NAME_OTHER_EN), 1)
                ;
            // Pattern choices for CHCVEST07. The prefix CHCVESTSYMM differs from CHCVESTSYMPM
            // above only by the missing P, and that letter is all that keeps CHCVESTSYMM01 apart
            // from CHCVESTSYMPM01. A rename that merged the prefixes would make the ids collide.
            Models.Question.MultipleChoiceList mcl2 = new Models.Question.MultipleChoiceList()
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM01").AddText(Constants.LANG.EN, "Constant"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM02").AddText(Constants.LANG.EN, "Induced by head movement or activity"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM03").AddText(Constants.LANG.EN, "Induced by position changes"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM04").AddText(Constants.LANG.EN, "Worse with fatigue"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM05").AddText(Constants.LANG.EN, "Worse in the dark"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM06").AddText(Constants.LANG.EN, "Worse on uneven surfaces"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYMM07").AddText(Constants.LANG.EN, "Spontaneous"), 1)
                ;
            // History choices for CHCVEST08, with ids CHCVESTSYPM01 to CHCVESTSYPM04. Unlike the
            // symptom list, this list has no "other" entry.
            Models.Question.MultipleChoiceList mcl3 = new Models.Question.MultipleChoiceList()
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYPM01").AddText(Constants.LANG.EN, "Drop attacks (passing out and falling to the floor)"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYPM02").AddText(Constants.LANG.EN, "Difficulty speaking"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYPM03").AddText(Constants.LANG.EN, "Difficulty swallowing"), 1)
                .Add(new Models.Question.PelvomexQuestion("CHCVESTSYPM04").AddText(Constants.LANG.EN, "Double vision"), 1)
                ;

            // The three multi-select questions (CHCVEST01, 07 and 08) carry a "select all that
            // apply" hint; the questions built on avl1 to avl3 get no hint.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST01", mcl1)
                .AddTitle(Constants.LANG.EN, "Best Describes Symptoms")
                .AddText(Constants.LANG.EN, "Which of the following best describes your symptoms?")
                .AddHint(Constants.LANG.EN, "Please select all that apply."));

            // A free-text question with no option list. It is added directly after the symptom
            // list whose last choice is the "other" entry.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST02", Models.Question.QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, "Please enter your other symptoms")
                .AddText(Constants.LANG.EN, "Please enter your other symptoms"));

            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST03", avl1)
                .AddTitle(Constants.LANG.EN, "Onset of Symptoms")
                .AddText(Constants.LANG.EN, "Was the onset of your symptoms?"));

            // Built on avl2, so its choices are the nine numbered causes listed above, from 0 to
            // 8.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST04", avl2)
               .AddTitle(Constants.LANG.EN, "Reason for Symptoms")
               .AddText(Constants.LANG.EN, "Which of the following best describes the reason for your symptoms?"));

            // Another free-text question, added after the cause list. Its title and text are the
            // same strings as CHCVEST02, so only the id CHCVEST05 tells the two apart.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST05", Models.Question.QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, "Please enter your other symptoms")
                .AddText(Constants.LANG.EN, "Please enter your other symptoms"));

            // The question text ends with a colon and a space, and the avl3 choices follow it.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST06", avl3)
                .AddTitle(Constants.LANG.EN, "Changes in Symptoms")
                .AddText(Constants.LANG.EN, "Since onset, have your symptoms been getting: "));

            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST07", mcl2)
                .AddTitle(Constants.LANG.EN, "Describe Symptoms")
                .AddText(Constants.LANG.EN, "Are your symptoms:")
                .AddHint(Constants.LANG.EN, "Please select all that apply."));

            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST08", mcl3)
                .AddTitle(Constants.LANG.EN, "Symptom History")
                .AddText(Constants.LANG.EN, "Do you have a history of:")
                .AddHint(Constants.LANG.EN, "Please select all that apply."));

            // A yes/no question built on YesNo. CHCVEST10 and CHCVEST11 come after it and ask for
            // the number of falls and about injury.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST09", YesNo)
                .AddTitle(Constants.LANG.EN, "Falls in Past Year")
                .AddText(Constants.LANG.EN, "Have you fallen in the past year?"));

            // QuestionType.INT is given with no range here, so this constructor sets no lower or
            // upper bound on the number of falls.
            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST10", Models.Question.QuestionType.INT)
                .AddTitle(Constants.LANG.EN, "How Many")
                .AddText(Constants.LANG.EN, "How many falls have you had in the past year?"));

            AddQuestion(new Models.Question.PelvomexQuestion("CHCVEST11", YesNo)
                .AddTitle(Constants.LANG.EN, "Injured Yourself")
                .AddText(Constants.LANG.EN, "Have you injured yourself?"));
        }
    }
}
