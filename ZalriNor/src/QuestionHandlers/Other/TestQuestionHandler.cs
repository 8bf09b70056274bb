/*
 * Sets up a test survey that shows one question of each input type, from address and money fields
 * to sliders, star icons, lists and a multiple-choice list. Three shared answer lists and one
 * choice list are built as fields and passed into questions in the constructor, which then puts
 * the same two-language hint on every question. When an answer comes in, QuestionAnswered reads
 * the TESTTRIGGER answer from the form's assessment and turns all the other questions on or off
 * together, so TESTTRIGGER works as a master switch.
 */
using System;
using System.Linq;

using Xamarin.Forms.Internals;

using ZalriNor.Constants;
using ZalriNor.Images;
using ZalriNor.Models.Question;
using ZalriNor.Surveys;

namespace ZalriNor.QuestionHandlers.Other
{
	public class TestQuestionHandler : AbstractPelvomexQuestionHandler
	{
		/// <summary>
		/// Four-step frequency scale with values 0 to 3 and English and Spanish labels, used by
		/// TEST19.
		/// </summary>
		private readonly AnswerValueList avl = new AnswerValueList(QuestionType.LIST_VERTICAL)
			.Add(new ValuePair(0).AddText(LANG.EN, "Not at all").AddText(LANG.ES, "Ningún día"))
			.Add(new ValuePair(1).AddText(LANG.EN, "Several days").AddText(LANG.ES, "Varios días"))
			.Add(new ValuePair(2).AddText(LANG.EN, "More than half the days").AddText(LANG.ES, "Más de la mitad de los días"))
			.Add(new ValuePair(3).AddText(LANG.EN, "Nearly every day").AddText(LANG.ES, "Casi todos los días"));

		/// <summary>
		/// Five unlabeled values, 0 to 4, shown as ICON_SELECT with the two star image references
		/// set as icon sources, used by TEST18.
		/// </summary>
		private readonly AnswerValueList avlIconSelect = new AnswerValueList(QuestionType.ICON_SELECT)
			.Add(new ValuePair(0))
			.Add(new ValuePair(1))
			.Add(new ValuePair(2))
			.Add(new ValuePair(3))
			.Add(new ValuePair(4))
			.SetIconSources(ImageReferences.star, ImageReferences.star_border);

		/// <summary>
		/// Difficulty scale with values 0 to 3 and English and Spanish labels, used by TEST21.
		/// </summary>
		private readonly AnswerValueList avl2 = new AnswerValueList(QuestionType.LIST_VERTICAL)
			.Add(new ValuePair(0).AddText(LANG.EN, "Not difficult at all").AddText(LANG.ES, "No ha sido difícil"))
			.Add(new ValuePair(1).AddText(LANG.EN, "Somewhat difficult").AddText(LANG.ES, "Un poco difícil"))
			.Add(new ValuePair(2).AddText(LANG.EN, "Very difficult").AddText(LANG.ES, "Muy difícil"))
			.Add(new ValuePair(3).AddText(LANG.EN, "Extremely difficult").AddText(LANG.ES, "Extremadamente difícil"));

		/// <summary>
		/// Seven symptom choices for TEST20. LastItemRemovesAll is turned on, and the last entry
		/// added is "None of the above", so the order of the Add calls decides which choice that
		/// option applies to.
		/// </summary>
		private readonly MultipleChoiceList hearMulti1 = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE1", "Fatigue"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE2", "Fever"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE3", "Nausea"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE4", "Pain"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE5", "Cough/Hoarseness"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE6", "Weight Loss"))
			.Add(new PelvomexQuestion(id: "TESTMULTIPLE7", "None of the above"));

		public TestQuestionHandler()
		{
			// This question is added first. Its answer drives QuestionAnswered, and it is the one
			// question that method never enables or disables.
			AddQuestion(new PelvomexQuestion(id: "TESTTRIGGER", YesNo)
				.AddText(LANG.EN, "Enable all questions")
				);

			AddQuestion(new PelvomexQuestion(id: "TEST1", QuestionType.ADDRESS)
				.AddText(LANG.EN, "Address Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST2", QuestionType.MONEY)
				.AddText(LANG.EN, "Please enter the deductible"));

			// Same prompt and type as TEST2, but with Mandatory set through Options, so the money
			// input appears both with and without the requirement.
			AddQuestion(new PelvomexQuestion(id: "TEST3", QuestionType.MONEY) { Options = new PelvomexQuestionOptions() { Mandatory = true } }
				.AddText(LANG.EN, "Please enter the deductible"));

			AddQuestion(new PelvomexQuestion(id: "TEST4", QuestionType.WEIGHT)
				.AddText(LANG.EN, "Please enter your weight"));

			AddQuestion(new PelvomexQuestion(id: "TEST5", QuestionType.EMAIL)
				.AddText(LANG.EN, "EMAIL Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST6", QuestionType.ZIP)
				.AddText(LANG.EN, "ZIP CODE Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST7", QuestionType.SSN)
				.AddText(LANG.EN, "SSN Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST8", QuestionType.PHONE)
				.AddText(LANG.EN, "Phone Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST9", QuestionType.INT)
				.AddText(LANG.EN, "Please enter integer value"));

			AddQuestion(new PelvomexQuestion(id: "TEST10", QuestionType.DOUBLE)
				.AddText(LANG.EN, "Please enter double value"));

			AddQuestion(new PelvomexQuestion(id: "TEST11", QuestionType.TEXT)
				.AddText(LANG.EN, "Text Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST12", QuestionType.EXTENDEDTEXT)
				.AddText(LANG.EN, "Text Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST13", QuestionType.HEIGHT)
				.AddText(LANG.EN, "Please enter your height"));

			// The hint text sits beside the slider, and a second set of hints goes under it.
			AddQuestion(new PelvomexQuestion(id: "TEST14", ZeroTen)
				.AddSliderHint(LANG.EN, "Worst", "", "Best")
				.AddUnderSliderHint(LANG.EN, "0", "", "10")
				.AddText(LANG.EN, "How would you rate your pain today?"));

			AddQuestion(new PelvomexQuestion(id: "TEST15", QuestionType.DATE)
				.AddText(LANG.EN, "Date of birth:"));

			AddQuestion(new PelvomexQuestion(id: "TEST16", QuestionType.MONTHYEAR)
				.AddText(LANG.EN, "Month Year Question Type"));

			AddQuestion(new PelvomexQuestion(id: "TEST17", QuestionType.YEAR)
				.AddText(LANG.EN, "YEAR Question Type"));

			// TEST18 and TEST19 carry the same titles and text in both languages. Only the answer
			// list differs: icon select in one and a vertical list in the other.
			AddQuestion(new PelvomexQuestion(id: "TEST18", avlIconSelect)
					.AddTitle(LANG.EN, "Interest or pleasure in doing things")
					.AddTitle(LANG.ES, "Interés o placer en hacer cosas")
					.AddText(LANG.EN, "Have you had little or no pleasure in doing things?")
					.AddText(LANG.ES, "Poco interés o placer en hacer cosas")
				);

			AddQuestion(new PelvomexQuestion(id: "TEST19", avl)
					.AddTitle(LANG.EN, "Interest or pleasure in doing things")
					.AddTitle(LANG.ES, "Interés o placer en hacer cosas")
					.AddText(LANG.EN, "Have you had little or no pleasure in doing things?")
					.AddText(LANG.ES, "Poco interés o placer en hacer cosas")
				);

			// Only English text is given here, unlike the Spanish-labelled list questions around
			// it.
			AddQuestion(new PelvomexQuestion(id: "TEST20", hearMulti1)
					.AddText(LANG.EN, "Are you experiencing any of the following symptoms today?")
				);

			AddQuestion(new PelvomexQuestion(id: "TEST21", avl2)
					.AddTitle(LANG.EN, "Problems affecting ability to work")
					.AddTitle(LANG.ES, "Problemas que afectan la capacidad para trabajar")
					.AddText(LANG.EN, "If you selected any problems, how difficult have those problems made it for you to do your work, take care of things at home, or get along with other people?")
					.AddText(LANG.ES, "Si seleccionó algún problema, ¿qué tan difícil le han resultado esos problemas para que haga su trabajo, cuide las cosas en casa o se lleve bien con otras personas?")
				);

			// This runs after every AddQuestion call, so all twenty-two questions, TESTTRIGGER
			// included, get the hint in both languages; a question added below this line would
			// not.
			Questions.ForEach((q) => q.AddHint(LANG.EN, "Over the last two weeks").AddHint(LANG.ES, "En las últimas 2 semanas")); // Apply hint to all questions
		}

		/// <summary>
		/// For each question except TESTTRIGGER, passes its id to EnableQuestion with a flag that
		/// is true only when form.Assessment.MeVaDo("TESTTRIGGER", -1) returns exactly 1. For
		/// example, a result of 1 enables TEST1 through TEST21, while 0 or -1 disables all
		/// twenty-one. Leaving TESTTRIGGER out keeps this method from hiding the switch that turns
		/// the others back on.
		/// </summary>
		public override void QuestionAnswered(Action<string, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
		{
			// MeVaDo is called inside the lambda, once per question, rather than once before the
			// loop.
			Questions.Where(q => q.Id != "TESTTRIGGER").ForEach((q) => EnableQuestion(q.Id, form.Assessment.MeVaDo("TESTTRIGGER", -1) == 1));
		}
	}
}
