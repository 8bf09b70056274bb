/*
 * Defines a single vertical-list question, OBRIANEWORFOLLOWUP, that asks whether the patient is
 * new or follow-up.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
namespace ZalriNor.QuestionHandlers.Telmedex
{
	public class TelmedexNewOrFollowUpQuestionHandler : AbstractPelvomexQuestionHandler
	{
		public TelmedexNewOrFollowUpQuestionHandler()
		{
			// Code 0 means New Patient and 1 means Follow Up Patient.
			var values = new AnswerValueList(QuestionType.LIST_VERTICAL)
			.Add(new ValuePair(0).AddText(LANG.EN, "New Patient").AddText(LANG.ES, "Nuevo paciente"))
			.Add(new ValuePair(1).AddText(LANG.EN, "Follow Up Patient").AddText(LANG.ES, "Paciente de seguimiento"));
			AddQuestion(new PelvomexQuestion("OBRIANEWORFOLLOWUP", values)
			.AddText(LANG.EN, "Please select")
			.AddText(LANG.ES, "Por favor seleccione"));
		}
	}
}
