/*
 * Wraps one BELVOLIO vaccination-section question for a checkbox list. The question text is the
 * label. IsChecked maps the question's Fields.Default to and from "Y" and "N".
 */
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaBELVOLIOVaccincationQuestionContainerViewModel : ObservableObject
    {
        public AthenaBELVOLIOVaccinationSectionQuestion Question { get; set; }

        public AthenaBELVOLIOVaccincationQuestionContainerViewModel(AthenaBELVOLIOVaccinationSectionQuestion question)
        {
            Question = question;
        }

        public string Name => Question.Text;
        public bool IsChecked
        {
            get
            {
                // A null Fields or a null Default reads as unchecked. An empty string reaches
                // Equals and also yields false.
                if (Question.Fields?.Default == null)
                {
                    return false;
                }

                return Question.Fields.Default.Equals("Y");
            }
            set
            {
                if (Question.Fields == null)
                {
                    // Fields is created when absent so the answer can be stored on a question that
                    // came without fields.
                    Question.Fields = new AthenaBELVOLIOVaccinationSectionFields();
                }

                Question.Fields.Default = value ? "Y" : "N";
                OnPropertyChanged();
            }
        }
    }
}
