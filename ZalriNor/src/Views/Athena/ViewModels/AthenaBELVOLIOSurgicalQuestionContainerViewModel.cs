/*
 * Wraps one BELVOLIO surgical-section question so a list can bind to its text through Name.
 */
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaBELVOLIOSurgicalQuestionContainerViewModel : ObservableObject
    {

        public AthenaBELVOLIOSurgicalSectionQuestion Question { get; set; }

        public AthenaBELVOLIOSurgicalQuestionContainerViewModel(AthenaBELVOLIOSurgicalSectionQuestion question)
        {
            Question = question;
        }

        public string Name => Question.Text;
    }
}
