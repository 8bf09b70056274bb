/*
 * Defines three yes/no acknowledgement questions and adds no scoring or output logic of its own.
 * Everything beyond registering the questions is left to the base handler.
 */
using Newtonsoft.Json.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;

namespace ZalriNor.QuestionHandlers.Other
{
    public class MedicationUseContractQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public MedicationUseContractQuestionHandler()
        {
            // Each statement is answered with the base YesNo list. Nothing here requires a
            // particular answer.
            AddQuestion(new PelvomexQuestion("MEDUSECONT1", "Safety", "I understand that taking prescribed medications with drugs or alcohol may result in injury or death.", YesNo));
            AddQuestion(new PelvomexQuestion("MEDUSECONT2", "Driving", "I understand that prescribed medications should not be taken while driving.", YesNo));
            AddQuestion(new PelvomexQuestion("MEDUSECONT3", "Adherence", "I understand that the medications prescribed may have addictive properties and need to be taken properly.", YesNo));
        }
    }
}
