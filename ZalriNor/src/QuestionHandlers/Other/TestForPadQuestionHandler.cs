/*
 * Registers a ten-item screening questionnaire about leg, foot and circulation symptoms, built in
 * the constructor with fluent PelvomexQuestion calls. Nine items use the inherited YesNo type, and
 * the tenth takes extended free text. Every item gets only an English title and English text, and
 * nothing here reacts to answers.
 */
using ZalriNor.Constants;
using ZalriNor.Images;
using ZalriNor.Models.Question;

namespace ZalriNor.QuestionHandlers.Other
{
	public class TestForPadQuestionHandler : AbstractPelvomexQuestionHandler
	{


		/// <summary>
		/// Each question is created with a named id and then chained through AddTitle and AddText.
		/// The result of that chain is what AddQuestion receives, so the title and text are set
		/// before the question is added.
		/// </summary>
		public TestForPadQuestionHandler()
		{
			// The title is a short label, and the text holds the full question that is asked.
			AddQuestion(new PelvomexQuestion(id: "PAD1", YesNo)
				.AddTitle(LANG.EN, "Foot, Calf, Buttock, Hip or Thigh Discomfort")
				.AddText(LANG.EN, "Do you have foot, calf, buttock, hip or thigh discomfort (aching, fatigue, tingling, cramping or pain) when you walk, which is relieved by rest?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD2", YesNo)
				.AddTitle(LANG.EN, "Medical History and Pain or Swelling")
				.AddText(LANG.EN, "Do you have a history of cardiovascular disease or diabetes and experience any pain or swelling at rest in your lower legs or feet?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD3", YesNo)
				.AddTitle(LANG.EN, "Medical History and Sleep Disturbance")
				.AddText(LANG.EN, "Do you have a history of cardiovascular disease or diabetes and experience any leg, foot, or toe pain that often disturbs your sleep?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD4", YesNo)
				.AddTitle(LANG.EN, "Ulcer Present")
				.AddText(LANG.EN, "Do you have an ulcer on your thigh, calf, ankle, foot, or toe, and is slow to heal?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD5", YesNo)
				.AddTitle(LANG.EN, "Diabetes, Hairloss and Discoloration")
				.AddText(LANG.EN, "Do you have diabetes and unusual hair loss or skin discoloration in your legs?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD6", YesNo)
				.AddTitle(LANG.EN, "Fingers or Toes Feel Numb or Cold")
				.AddText(LANG.EN, "Do your fingers or toes feel numb or cold in response to temperature change or stress?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD7", YesNo)
				.AddTitle(LANG.EN, "Severe Injury to Legs or Feet")
				.AddText(LANG.EN, "Have you suffered a severe injury to your leg(s) or feet?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD8", YesNo)
				.AddTitle(LANG.EN, "Infection in Legs or Feet")
				.AddText(LANG.EN, "Do you have an infection of the leg(s) or feet, that may be gangrenous (black skin tissue)?")
				);

			AddQuestion(new PelvomexQuestion(id: "PAD9", YesNo)
				.AddTitle(LANG.EN, "Coronary Blockage")
				.AddText(LANG.EN, "Have you had blockage in your coronary or heart arteries?")
				);

			// PAD10 switches to QuestionType.EXTENDEDTEXT and uses nearly the same words for its
			// title and text. It gives a closing place for notes after the nine yes-or-no items.
			AddQuestion(new PelvomexQuestion(id: "PAD10", QuestionType.EXTENDEDTEXT)
				.AddTitle(LANG.EN, "Other Comments or Notes")
				.AddText(LANG.EN, "Other comments or notes")
				);
		}
	}
}
