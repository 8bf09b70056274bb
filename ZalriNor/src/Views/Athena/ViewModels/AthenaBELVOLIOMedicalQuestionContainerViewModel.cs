/*
 * Wraps one BELVOLIO medical-section question for a checkbox list. The question text is the label.
 * IsChecked reads and writes the question's Fields.Default as "Y" or "N".
 */
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;

using Xamarin.Forms;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaBELVOLIOMedicalQuestionContainerViewModel : ObservableObject
    {
        public string DisplayName => Question.Text;
        private readonly AthenaBELVOLIOMedicalSectionQuestion Question;

        public AthenaBELVOLIOMedicalQuestionContainerViewModel(AthenaBELVOLIOMedicalSectionQuestion question)
        {
            Question = question;
        }

        public bool IsChecked
        {
            get
            {
                if (Question.Fields == null)
                {
                    return false;
                }

                // Missing fields or an empty Default both read as unchecked.
                if (Question.Fields.Default.IsNullOrEmpty())
                {
                    return false;
                }

                // The comparison is case-sensitive, so only exactly "Y" counts as checked; "y" or
                // "N" read as false.
                return Question.Fields.Default.Equals("Y");
            }
            set
            {
                if (Question.Fields == null)
                {
                    // Fields is created when absent so that checking a question that arrived
                    // without fields still records an answer.
                    Question.Fields = new AthenaBELVOLIOMedicalSectionFields();
                }

                Question.Fields.Default = value ? "Y" : "N";
                OnPropertyChanged();
            }
        }
    }
}
