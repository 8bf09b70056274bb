/*
 * Builds the medical-history step of a multi-section form, with one question container per
 * question in the section, sorted by question text. Pressing Next, or Save through the base page,
 * asks for confirmation unless a question's default is "Y". It then marks the section complete
 * with a timestamp and hands the section to the caller's callback.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Core;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Medical
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AthenaBELVOLIOMedicalPage : PageContainsSignature
    {
        private readonly AthenaBELVOLIOMedicalSection _currentSection;
        private readonly Action<AthenaBELVOLIOSection> _nextButtonCallback;

        public AthenaBELVOLIOMedicalPage(AthenaBELVOLIOSection currentSection,Action<AthenaBELVOLIOSection> nextButtonCallback)
        {
            // The type string is checked before the as-cast, so a section of another type fails
            // here rather than later as a null _currentSection.
            if (!currentSection.Type.Equals("MEDICAL")) throw new System.Exception("!currentSection.Type.Equals(\"MEDICAL\")");
            Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));
            InitializeComponent();
            _nextButtonCallback = nextButtonCallback;
            _currentSection = currentSection as AthenaBELVOLIOMedicalSection;
            Title = _currentSection.Name;
            Signatures.Clear();
            PopulatePage();
            EventLogger.LogEvent(this.GetType().Name ?? "");
        }

        private void PopulatePage()
        {
           _currentSection.Questions.OrderBy(q => q.Text).ForEach(currentQuestion =>
            {
                QuestionContainer.Children.Add(new AthenaBELVOLIOMedicalQuestionContainer(currentQuestion));
            }); 
        }

        private async Task<bool> DisplayWarningMessageIfNecessaryAndContinue()
        {
            // A question defaulted to "Y" means some history was given, so no warning is needed;
            // with none, pressing Cancel returns false and Next stops.
            if (_currentSection.Questions.Any(q => q.Fields !=null && !string.IsNullOrEmpty(q.Fields.Default) && q.Fields.Default.Equals("Y")))
                return true;
            return await DisplayAlert(
                "Warning", 
                "By pressing Next, you are confirming that you have no past medical history.",
                "Confirm",
                "Cancel");
        }

        async void NextButton_Tapped(object sender, System.EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " NextButton_Tapped");
            if (!await DisplayWarningMessageIfNecessaryAndContinue()) return;
            _currentSection.Complete = true;
            _currentSection.Filledin = DateTime.Now.ToAthenaDateString();
            Utils.LOG(JsonConvert.SerializeObject(_currentSection, Formatting.Indented));
            _nextButtonCallback.Invoke(_currentSection);
        }

        /// <summary>
        /// Save reuses the Next path; the handler never reads sender or e, so null arguments are
        /// not a problem there.
        /// </summary>
        protected override void SaveButtonClicked()
        {
            EventLogger.LogEvent(this.GetType().Name + " SaveButtonClicked");
            NextButton_Tapped(null, null);
        }
    }
}
