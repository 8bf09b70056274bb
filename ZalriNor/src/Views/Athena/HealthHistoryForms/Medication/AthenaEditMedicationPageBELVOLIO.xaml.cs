/*
 * Edits one medication entry. The constructor binds the view model, fills the date pickers from
 * the stored date strings, picks active or historical mode by whether a stop date exists, and
 * builds a pick-list stop-reason question from the section's dropdown rows. The stop-reason
 * label's text also holds the current selection: StopReasonClick reads it to preselect an answer,
 * and NextButtonClicked compares it with the placeholder. NextButtonClicked validates, writes the
 * values back into the question and passes the view model to DoneCallback. DeleteButtonClick
 * passes it to DeleteMedicationCallback, asking for confirmation only when the entry already
 * belongs to the section.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using Pelvomex.Shared.Constants;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Medication
{
    public partial class AthenaEditMedicationPageBELVOLIO
    {
        /// <summary>
        /// Receives the edited view model once NextButtonClicked accepts the input; the caller
        /// decides how it is stored.
        /// </summary>
        private readonly Action<AthenaMedicationViewModelBELVOLIO> DoneCallback;
        private readonly AthenaBELVOLIOMedicationSection CurrentSection;
        private readonly Action<AthenaMedicationViewModelBELVOLIO> DeleteMedicationCallback;
        /// <summary>
        /// Built in SetupStopReasonLabelAndQuestion; each answer value is the row's list position
        /// and each payload is the reason id.
        /// </summary>
        private PelvomexQuestion StopReasonQuestion;

        public AthenaEditMedicationPageBELVOLIO(AthenaBELVOLIOMedicationSection currentSection,
            AthenaMedicationViewModelBELVOLIO medicationViewModel,
            Action<AthenaMedicationViewModelBELVOLIO> doneCallback,
            Action<AthenaMedicationViewModelBELVOLIO> deleteMedicationCallback)
        {
            // Set before InitializeComponent so the bindings it creates see the view model
            // straight away.
            BindingContext = medicationViewModel;
            InitializeComponent();
            DoneCallback = doneCallback;
            DeleteMedicationCallback = deleteMedicationCallback;
            CurrentSection = currentSection;

            var isNewMedication = medicationViewModel.Question.NewMedication;
            // An entry that is not yet in the section's question list is being added rather than
            // edited; this choice sets the Cancel label below and skips the confirmation in
            // DeleteButtonClick.
            var isExistingMedication = CurrentSection.Questions.Contains(medicationViewModel.Question);

            DeleteButton.IsVisible = isNewMedication;

            if (!isExistingMedication)
            {
                (DeleteButton.Content as Label).Text = "Cancel";
                (DeleteButton.Content as Label).TextColor = Color.FromHex("#b3b3b3");
            }

            // If the start date does not parse, the picker keeps its default, and
            // NextButtonClicked later overwrites Startdate from the picker.
            if (!string.IsNullOrEmpty(medicationViewModel.Question.Startdate)
                && DateTime.TryParse(medicationViewModel.Question.Startdate, out var startDate))
            {
                StartDate.DateTime = startDate;
            }

            // Any non-empty stop date selects historical mode, even one that does not parse; in
            // that case the end picker is just left unset.
            if (!string.IsNullOrEmpty(medicationViewModel.Question.Stopdate))
            {
                if (DateTime.TryParse(medicationViewModel.Question.Stopdate, out var endDate))
                {
                    EndDate.DateTime = endDate;
                }

                SetHistorical();
            }
            else
            {
                SetActive();
            }

            SetupStopReasonLabelAndQuestion(medicationViewModel);
            // For a particular tenant, matched by the tenant_id claim or a dedicated claim, the
            // edit controls are hidden and a tap-to-save label is shown; NextButtonClicked skips
            // validation for the same users.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString()) ||
                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/quavania-user")) {
                    MedicationEditControls.IsVisible = false;
                    TapToSaveLabel.IsVisible = true;
                }

            EventLogger.LogEvent(GetType().Name ?? "");
        }

        private void SetupStopReasonLabelAndQuestion(AthenaMedicationViewModelBELVOLIO medicationViewModel)
        {
            if (!string.IsNullOrEmpty(medicationViewModel.Question.Meddeactivatereasonid))
            {
                // Dropdown rows are [id, text] pairs; this finds the row whose id matches the
                // stored reason id and shows its text.
                var item = medicationViewModel.CurrentSection.Fielddata.Meddeactivatereasonid.Dropdownvalues.FirstOrDefault(
                    item => item[0].Equals(medicationViewModel.Question.Meddeactivatereasonid));
                stopReasonLabel.Text = item[1];
                stopReasonLabel.TextColor = Color.FromHex("#488ccb");
            }
            else
            {
                // This placeholder string marks "no reason chosen"; NextButtonClicked tests for it
                // literally, so both strings must change together.
                stopReasonLabel.Text = "Please select";
                stopReasonLabel.TextColor = Color.FromHex("#727272");
            }

            // Each row becomes a value pair whose value is the list size before the add, so the
            // third row gets value 2, with its text as the English label and its id as the
            // payload.
            var stopReasonValueList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            foreach (var item in medicationViewModel.CurrentSection.Fielddata.Meddeactivatereasonid.Dropdownvalues)
            {
                var payload = item[0];
                var textVal = item[1];
                stopReasonValueList.Add(new ValuePair(stopReasonValueList.Size)
                    .AddText(LANG.EN, textVal).SetPayload(payload));
            }

            // The id "REASON" must match the key that StopReasonClick puts in the assessment.
            StopReasonQuestion = new PelvomexQuestion("REASON", stopReasonValueList)
                .AddText(LANG.EN, "Please select");
        }

        private void StopReasonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " StopReasonClick");
            // The current answer is preselected by mapping the label text back to its value; the
            // callback reverses this, storing the answer's payload as the reason id and showing
            // the answer's text.
            Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions
            {
                Assessment = new Assessment().UM("REASON",
                    StopReasonQuestion.GetValuePairValueByAnswerText(LANG.EN, this.stopReasonLabel.Text).ToString()),
                Question = StopReasonQuestion,
                Callback = (qs, answer) =>
                {
                    Navigation.PopPopupAsync(true);
                    // The answer arrives as the value in string form, for example "2" for the
                    // third reason.
                    var answerVal = int.Parse(answer);
                    (BindingContext as AthenaMedicationViewModelBELVOLIO)!.Question.Meddeactivatereasonid =
                        StopReasonQuestion.GetPayloadOfAnswer(qs.Id, answerVal);
                    this.stopReasonLabel.Text = StopReasonQuestion.GetAnswerTextByAnswerValue(LANG.EN, answerVal);
                    this.stopReasonLabel.TextColor = Color.FromHex("#488ccb");
                }
            }));
        }

        public async void DeleteButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " DeleteButtonClick");
            var viewModel = BindingContext as AthenaMedicationViewModelBELVOLIO;
            // Only entries already saved in the section are confirmed; a new, unsaved entry is
            // dropped at once.
            if (CurrentSection.Questions.Contains(viewModel!.Question))
            {
                var delete = await DisplayAlert(null, "Are you sure you want to delete this medication?", "Yes",
                    "Cancel");
                if (delete) DeleteMedicationCallback(viewModel);
            }
            else
            {
                DeleteMedicationCallback(viewModel);
            }
        }

        private void NextButtonClicked(object sender, EventArgs e)
        {
            var viewModel = BindingContext as AthenaMedicationViewModelBELVOLIO;
            var startDate = StartDate.GetDate();
            // invalidate if certain conditions are not met
            if (!User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString()) &&
                !User.SI.HasThisClaimTrue("https://pelvomex.com/claims/quavania-user")){
            // These checks and date write-backs run only for users outside that tenant; for them,
            // only the medication id is copied before the callback.
            if (!startDate.HasValue)
            {
                DisplayAlert(null, "Please enter a valid start date", "OK");
                return;
            }

            viewModel.Question.Startdate = startDate.Value.ToAthenaDateString();

            // EndDate visibility is the active/historical flag set by SetActive and SetHistorical.
            if (EndDate.IsVisible)
            {
                var endDate = EndDate.GetDate();
                if (!endDate.HasValue)
                {
                    DisplayAlert(null, "Please enter a valid end date", "OK");
                    return;
                }

                // Stopdate is written before the reason check, so returning on a missing reason
                // still leaves the new stop date on the question.
                viewModel.Question.Stopdate = endDate.Value.ToAthenaDateString();

                if (stopReasonLabel.Text.Equals("Please select"))
                {
                    DisplayAlert(null, "Please select the stop reason", "OK");
                    return;
                }
            }
            else
            {
                // Active mode clears both stop fields, so a formerly historical entry becomes
                // current.
                viewModel.Question.Stopdate = null;
                viewModel.Question.Meddeactivatereasonid = null;
            }
            }

            // Copies the chosen medication's id when there is one; otherwise the question keeps
            // its existing id.
            if (viewModel.Medication != null) viewModel.Question.Medicationid = viewModel.Medication.MedicationId;

            DoneCallback(viewModel);
        }

        /// <summary>
        /// SetActive and SetHistorical mirror each other; the EndDate visibility they set is what
        /// NextButtonClicked reads as the mode.
        /// </summary>
        private void SetActive()
        {
            ActiveButton.BackgroundColor = Color.FromHex("#488ccb");
            (ActiveButton.Content as Label).TextColor = Color.White;
            HistoricalButton.BackgroundColor = Color.White;
            (HistoricalButton.Content as Label).TextColor = Color.FromHex("#488ccb");
            EndLabel.IsVisible = false;
            EndDate.IsVisible = false;
            StopReasonContainer.IsVisible = false;
            StopReasonLabel.IsVisible = false;
        }

        private void SetHistorical()
        {
            ActiveButton.BackgroundColor = Color.White;
            (ActiveButton.Content as Label).TextColor = Color.FromHex("#488ccb");
            HistoricalButton.BackgroundColor = Color.FromHex("#488ccb");
            (HistoricalButton.Content as Label).TextColor = Color.White;
            EndLabel.IsVisible = true;
            EndDate.IsVisible = true;
            StopReasonContainer.IsVisible = true;
            StopReasonLabel.IsVisible = true;
        }

        private void ActiveButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " ActiveButtonClicked");
            SetActive();
        }

        private void HistoricalButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " HistoricalButtonClicked");
            SetHistorical();
        }
    }
}
