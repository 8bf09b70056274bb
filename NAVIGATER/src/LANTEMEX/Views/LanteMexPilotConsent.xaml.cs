/*
 * Shows a consent page that checks an age-or-guardian checkbox, a patient name and signatures
 * before saving them into a survey assessment. The Continue tap calls SaveButtonClicked, which
 * runs CanIProgress; only if that passes does it write three prefixed keys, upsert the assessment
 * and call Done. GoToNext is set in the constructor to run the supplied callback.
 */
using System;
using System.Threading.Tasks;
using ZalriNor;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.QuestionHandlers;
using ZalriNor.Services;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LANTEMEX.Views
{
    public partial class LanteMexPilotConsent : PageContainsSignature
    {
        public LanteMexPilotConsent(Action callback) : base()
        {
            InitializeComponent();

            // The result argument is ignored; only the constructor's callback runs.
            GoToNext = (result) => { callback(); };

            // PREFIX is prepended to every key written in SaveButtonClicked, e.g. "LANTEMEXCONSENT"
            // + "PATIENTNAME"; changing it changes the stored keys.
            PREFIX = "LANTEMEXCONSENT";
            Survey = new PelvomexSurvey() {AssessmentName = AssessmentName.LANTEMEXCONSENT};
            // Form is built around the Survey created just above, so both carry the same
            // assessment name.
            Form = new PelvomexForm(AssessmentName.LANTEMEXCONSENT, Survey, null);

            InsertSignaturePadsIntoThisStackLayout(SignatureContainer);
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// The checks run in order, so signatures are saved only after the checkbox and name checks
        /// pass.
        /// </summary>
        async Task<Boolean> CanIProgress()
        {
            // With this flag set, true is returned without any check and without saving
            // signatures.
            if (ShouldSkipVerifyInputs)
                return true;

            if (!AgreeCheckBox.IsChecked)
            {
                EventLogger.LogError($"{GetType().Name} CanIProgress AgreeCheckBoxNotChecked");
                DisplayAlert(null, "Please confirm you are at least 18 years of age or the legal parent/guardian to continue", "OK");
                return false;
            }

            if (!CheckEntry(scrollView, PatientNameEntry, "patient name"))
            {
                EventLogger.LogError($"{GetType().Name} CanIProgress EmptyPatientNameEntry");
                return false;
            }

            if (!await SaveSignaturesIntoAssessment())
                return false;

            return true;
        }

        /// <summary>
        /// When CanIProgress returns false, nothing is written and Done is not called.
        /// </summary>
        protected override async void SaveButtonClicked()
        {
            EventLogger.LogEvent($"{GetType().Name} SaveButtonClicked");
            if (!await CanIProgress())
                return;

            App.RealmWrite(() => { Form.Assessment.UM(PREFIX + "COMPLETED", "true"); });
            // The bool is formatted as "True" or "False" with a capital letter, unlike the
            // lowercase "true" stored for COMPLETED.
            App.RealmWrite(() => { Form.Assessment.UM(PREFIX + "OVER18", $"{AgreeCheckBox.IsChecked}"); });
            App.RealmWrite(() => { Form.Assessment.UM(PREFIX + "PATIENTNAME", PatientNameEntry.Text); });

            ServiceBridge.UpsertAssessment(Form.Assessment);
            Done();
        }
        void ContinueButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} ContinueButton_Tapped");
            SaveButtonClicked();
        }
        public Command PatientNameEntry_DoneButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    // Brings the Continue button's parent into view once the name entry's done
                    // action fires.
                    scrollView.ScrollToAsync(ContinueButton.Parent, ScrollToPosition.MakeVisible, true);
                });
            }
        }
        void CheckBoxContainer_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} CheckBoxContainer_Tapped");
            // Each tap flips the box, so two taps leave it as it was.
            AgreeCheckBox.IsChecked = !AgreeCheckBox.IsChecked;
        }
    }
}
