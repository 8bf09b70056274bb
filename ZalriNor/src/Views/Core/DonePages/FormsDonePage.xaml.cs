/*
 * Shows a delivery-progress page for a finished survey and sends its results. The constructor
 * turns the main survey and its other surveys into four lists of jobs: survey emails, form emails,
 * form file uploads and assessments. SendFiles checks connectivity and email addresses, then
 * starts every job that is not processed or has failed. Each job's callback sets its status on the
 * main thread and calls CheckAllDeliveries, which updates progress and moves HumanLayer to
 * completed or failed once no job is still processing. Jobs live only in the four collections, so
 * status is the only shared state.
 */
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Surveys;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
#nullable enable

namespace ZalriNor.Views.Core.DonePages
{
    public partial class FormsDonePage : ContentPage
    {
        private readonly FormsDonePageOptions _options;

        /// <summary>
        /// Send and progress order is assessment, form, survey, form-file; the list view uses a
        /// different order. It is rebuilt on each call, so it always reflects current statuses.
        /// </summary>
        private List<JobViewModel> GetAllJobs() => _assessmentJobs
            .Concat(_formJobs)
            .Concat(_surveyJobs)
            .Concat(_formFileJobs)
            .ToList();

        /// <summary>
        /// Each collection holds one kind of delivery, and SendFiles dispatches each kind to its
        /// own sender.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> _assessmentJobs = new ObservableCollection<JobViewModel>();
        private readonly ObservableCollection<JobViewModel> _formJobs = new ObservableCollection<JobViewModel>();
        private readonly ObservableCollection<JobViewModel> _surveyJobs = new ObservableCollection<JobViewModel>();
        private readonly ObservableCollection<JobViewModel> _formFileJobs = new ObservableCollection<JobViewModel>();

        public FormsDonePage(FormsDonePageOptions options)
        {
            InitializeComponent();
            _options = options;
            NavigationPage.SetHasNavigationBar(this, false);
            // The toolbar item and HumanLayer's done button both run DoneButton.
            ToolbarItems.Add(new ToolbarItem { Text = "DONE", Command = new Command(DoneButton) });
            HumanLayer.Init(_options);
            HumanLayer.SetSendButtonAction(() =>
            {
                // Logs the names of jobs that failed earlier before retrying. Only failed and
                // unprocessed jobs are resent.
                EventLogger.LogEvent($"{GetType().Name} SendButtonClick",
                    new Dictionary<string, string>
                    {
                        { "Failed", string.Join(", ", GetFaliedJobs().Select(d => d.Task.AssessmentName.ToString())) }
                    });
                SendFiles();
            });
            HumanLayer.SetDoneButtonAction(DoneButton);
            HumanLayer.ChangeUiToInProgress();

            JobsListView.ItemSelected += (_, e) =>
            {
                if (e.SelectedItem != null)
                {
                    // Clearing the selection keeps a row from staying highlighted and lets the
                    // same row fire again on the next tap.
                    JobsListView.SelectedItem = null;
                    if (Utils.DEBUG)
                    {
                        (e.SelectedItem as JobViewModel)!.SetDeliveryStatus(DeliveryStatus.NOT_PROCESSED);
                        SendFiles();
                    }
                }
            };

            LogCompletedFormsData();

            // The main survey and each other survey are handled the same way, so one page delivers
            // all of them.
            HandleSurvey(_options.Survey);
            foreach (var survey in _options.Survey.OtherSurveys)
                HandleSurvey(survey);

            // The collections are filled before this point. The display order differs from
            // GetAllJobs.
            JobsListView.ItemsSource = _assessmentJobs
                .Concat(_surveyJobs)
                .Concat(_formJobs)
                .Concat(_formFileJobs);

            // The first send pass is deferred instead of running inside the constructor, after the
            // list and HumanLayer are set up.
            Utils.DelayAction(SendFiles, 100);
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// A survey with an active delivery option gets one survey-level email job, and its forms'
        /// own options are ignored. Otherwise each form with EMAIL gets an email job, TRAC or BOX
        /// gets a file job, and any other type gets none.
        /// </summary>
        private void HandleSurvey(PelvomexSurvey survey)
        {
            if (survey.DeliveryOption != null && survey.DeliveryOption.DeliveryType != DeliveryType.NONE)
            {
                _surveyJobs.Add(new JobViewModel
                {
                    PREFIX = "SURVEY_EMAIL",
                    Task = new DeliveryTask(survey),
                });
            }
            else
            {
                // Forms with a null DeliveryOption get no delivery job here, but they still get an
                // assessment job below.
                survey.CompletedForms.ForEach(form =>
                {
                    if (form.DeliveryOption != null)
                    {
                        switch (form.DeliveryOption.DeliveryType)
                        {
                            case DeliveryType.EMAIL:
                                _formJobs.Add(new JobViewModel
                                {
                                    PREFIX = "FORM_EMAIL",
                                    Task = new DeliveryTask(form),
                                });
                                break;
                            // TRAC and BOX share one path. SendFormFile passes the form's
                            // DeliveryOption to ServiceBridge, which receives the destination
                            // type.
                            case DeliveryType.TRAC:
                            case DeliveryType.BOX:
                                _formFileJobs.Add(new JobViewModel
                                {
                                    PREFIX = "FORM_FILE",
                                    Task = new DeliveryTask(form),
                                });
                                break;
                        }
                    }
                });
            }
            // Every completed form gets an assessment job, whichever branch ran above. So a form
            // with EMAIL delivery produces two jobs: a form email job and an assessment job.
            survey.CompletedForms.ForEach(form =>
            {
                _assessmentJobs.Add(new JobViewModel
                {
                    PREFIX = "ASSESSMENT",
                    Task = new DeliveryTask(form),
                });
            });
        }


        /// <summary>
        /// Runs at startup, from the send button and from debug row taps. The guards run in order:
        /// no internet stops the UI, no jobs marks it completed, and a missing email address stops
        /// it. Only then do jobs start.
        /// </summary>
        private void SendFiles()
        {
            EventLogger.LogEvent($"{GetType().Name} SendFiles");
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                EventLogger.LogError($"{GetType().Name} NoInternetConnection");
                DisplayAlert(null, "Please check your internet connection first", "OK");
                HumanLayer.ChangeUiToStopped();
                return;
            }
            // With zero jobs, no callback would ever call CheckAllDeliveries. The UI is therefore
            // marked completed here directly.
            if (GetAllJobs().Count == 0)
            {
                EventLogger.LogEvent($"{GetType().Name} SendFiles NothingToSend");
                HumanLayer.ChangeUiToCompleted();
                return;
            }
            // CanSend may start a no-email popup. Returning here keeps any job from starting until
            // an address exists.
            if (!CanSend())
            {
                HumanLayer.ChangeUiToStopped();
                return;
            }
            HumanLayer.ChangeUiToInProgress();

            // Only NOT_PROCESSED and FAILED jobs are picked, so jobs already sending or completed
            // are never sent twice by repeated calls.
            _surveyJobs
                .Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED)
                .ForEach(SendSurvey);

            _formJobs
                .Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED)
                .ForEach(SendForm);

            // Assessment jobs go through SendProcessor, which receives CheckAllDeliveries as its
            // completion callback, like the other senders.
            _assessmentJobs
                .Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED)
                .ForEach(job => SendProcessor.SendAssessment(_options, job, CheckAllDeliveries));

            _formFileJobs
                .Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED)
                .ForEach(SendFormFile);
        }

        /// <summary>
        /// Marks the job as processing before the request, so CheckAllDeliveries will not report
        /// completion while the upload is pending.
        /// </summary>
        private void SendFormFile(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} SendFormFile {job.Task.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            var pdfSubs = job.Task.Form.GetPdfSubs();
            ServiceBridge.SendSingleFile(job.Task.Form.DeliveryOption, pdfSubs, resp =>
            {
                EventLogger.LogEvent($"{GetType().Name} SendFormFile ServiceBridge.SendSingleFile2 {resp.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Only code 200 counts as delivered. Any other code marks the job FAILED,
                    // which makes it eligible for the next SendFiles pass.
                    if (resp.Code == 200)
                    {
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                    }
                    else
                    {
                        // A null ResponseString is logged as an empty string.
                        EventLogger.LogError($"{GetType().Name} SendFormFile ServiceBridge.SendSingleFile2", new Dictionary<string, string>
                        {
                            {"StatusCode", resp.Code.ToString()},
                            {"ResponseString", resp.ResponseString ?? ""},
                        });
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }
                    CheckAllDeliveries();
                });
            });
        }

        private void SendForm(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} SendForm {job.Task.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // Recipients come from GetEmailList: survey-specific addresses first, then the user's
            // addresses for this assessment name.
            var emailList = GetEmailList(job.Task.AssessmentName);
            // The template is built from the form's own delivery option: file name, subject and
            // template name.
            var templ = SendGridTemplateManager.GetPhiPdfTemplate(
                job.Task.Form.DeliveryOption.FileName,
                job.Task.Form.DeliveryOption.EmailSubject,
                job.Task.Form.DeliveryOption.TemplateName);
            var emailSubs = job.Task.Form.GetEmailSubs();
            var pdfSubs = job.Task.Form.GetPdfSubs();
            ServiceBridge.SendEmail(emailList, templ, emailSubs, pdfSubs, resp =>
            {
                EventLogger.LogEvent($"{GetType().Name} {nameof(SendForm)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.SendEmail)} {resp.Code}");
                // Status changes and CheckAllDeliveries run on the main thread because they drive
                // the list and HumanLayer.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (resp.Code == 200)
                    {
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name} SendForm ServiceBridge.SendEmail", resp);
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }
                    CheckAllDeliveries();
                });
            });
        }

        /// <summary>
        /// Same flow as SendForm, but the template and substitutions come from the survey and its
        /// delivery option instead of a single form.
        /// </summary>
        private void SendSurvey(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} {nameof(SendSurvey)} {job.Task.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            var emailList = GetEmailList(job.Task.AssessmentName);
            var templ = SendGridTemplateManager.GetPhiPdfTemplate(
                job.Task.Survey.DeliveryOption.FileName,
                job.Task.Survey.DeliveryOption.EmailSubject,
                job.Task.Survey.DeliveryOption.TemplateName);
            var emailSubs = job.Task.Survey.GetEmailSubs();
            var pdfSubs = job.Task.Survey.GetPdfSubs();
            ServiceBridge.SendEmail(emailList, templ, emailSubs, pdfSubs, resp =>
            {
                EventLogger.LogEvent($"{GetType().Name} {nameof(SendSurvey)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.SendEmail)} {resp.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (resp.Code == 200)
                    {
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name} SendSurvey ServiceBridge.SendEmail", resp);
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }
                    CheckAllDeliveries();
                });
            });
        }



        private List<JobViewModel> GetProcessingJobs() => GetAllJobs()
            .Where(j => j.Task.DeliveryStatus == DeliveryStatus.IS_PROCESSING)
            .ToList();
        private List<JobViewModel> GetFaliedJobs() => GetAllJobs()
            .Where(j => j.Task.DeliveryStatus == DeliveryStatus.FAILED)
            .ToList();

        /// <summary>
        /// Called after every job callback. Progress is updated each time, but the final state is
        /// set only when no job is processing. Example: 3 jobs, one COMPLETED, one FAILED, one
        /// IS_PROCESSING gives progress 1/3 and no final state. When the last job completes,
        /// HumanLayer shows failed and logs the one failed name.
        /// </summary>
        private void CheckAllDeliveries()
        {
            var processingJobs = GetProcessingJobs();
            var failedJobs = GetFaliedJobs();
            float percentDone = GetPercentDone();
            HumanLayer.SetProgress(percentDone);
            if (processingJobs.Count == 0)
            {
                if (failedJobs.Count == 0)
                    HumanLayer.ChangeUiToCompleted();
                else
                {
                    HumanLayer.ChangeUiToFailed();
                    EventLogger.LogError($"{GetType().Name} {nameof(CheckAllDeliveries)} FAILED",
                        new Dictionary<string, string> { { "Failed", string.Join(", ", failedJobs.Select(d => d.Task.AssessmentName.ToString())) } });
                }
            }
        }

        /// <summary>
        /// Logs completed form names per survey. The indexer assignment means two other surveys
        /// with the same name leave only the last one's entry.
        /// </summary>
        private void LogCompletedFormsData()
        {
            var eventLogData = new Dictionary<string, string>
                {
                    {
                        "CompletedForms",
                        string.Join(", ", _options.Survey.CompletedForms.Select(f => f.Assessment.AssessmentName))
                    },
                };
            foreach (var oSurvey in _options.Survey.OtherSurveys)
                eventLogData[$"OtherSurveys_{oSurvey.AssessmentName}"] =
                    string.Join(", ", oSurvey.CompletedForms.Select(f => f.Assessment.AssessmentName));
            EventLogger.LogEvent($"{GetType().Name} CompletedForms", eventLogData);
        }

        /// <summary>
        /// Mirrors the job rules in HandleSurvey. An email-delivered survey needs an address for
        /// the survey, and otherwise each EMAIL form needs one for its assessment. The first gap
        /// shows a popup and returns false without checking the remaining surveys.
        /// </summary>
        private bool CanSend()
        {
            bool CanSend(PelvomexSurvey survey)
            {
                if (survey.DeliveryOption != null && survey.DeliveryOption.DeliveryType != DeliveryType.NONE)
                {
                    if (survey.DeliveryOption.DeliveryType == DeliveryType.EMAIL && !CanSendEmail(survey.AssessmentName))
                    {
                        // The popup is started without awaiting, so CanSend returns false at once
                        // while the alert is still showing.
                        _ = ShowNoEmailPopUp(survey.AssessmentName);
                        return false;
                    }
                }
                else
                {
                    // This mirrors HandleSurvey: form-level email matters only when the survey
                    // itself has no active delivery option.
                    foreach (var form in survey.CompletedForms)
                        if (form.DeliveryOption?.DeliveryType == DeliveryType.EMAIL && !CanSendEmail(form.Assessment.AssessmentName))
                        {
                            _ = ShowNoEmailPopUp(form.Assessment.AssessmentName);
                            return false;
                        }
                }

                return true;
            }

            // The main survey is checked first. The other surveys are checked only if it passes.
            if (CanSend(_options.Survey))
            {
                foreach (var survey in _options.Survey.OtherSurveys)
                    if (!CanSend(survey))
                        return false;
            }
            else return false;
            return true;
        }

        /// <summary>
        /// True when GetEmailList returns at least one address.
        /// </summary>
        private bool CanSendEmail(Constants.AssessmentName aName) => GetEmailList(aName)?.Count != 0;

        /// <summary>
        /// After the alert is dismissed, opens the email destinations page modally for this
        /// assessment so the user can add an address. Sending must then be started again.
        /// </summary>
        private async Task ShowNoEmailPopUp(Constants.AssessmentName aName)
        {
            EventLogger.LogEvent(GetType().Name + " " + aName + " No Email Address");
            await DisplayAlert(null, "You should add an email address in settings first", "OK");
            Navigation.PushModalAsync(new EmailDestinationsPage(aName, aName.ToString()));
        }

        /// <summary>
        /// Returns the survey's list if it is non-empty. Otherwise returns the user's list, which
        /// may be empty.
        /// </summary>
        private List<string> GetEmailList(Constants.AssessmentName aName)
        {
            var list = _options.Survey.GetEmailList(aName);
            if (list.Count != 0)
                return list;
            list = User.SI.GetEmailList(aName);
            if (list.Count != 0)
                return list;

            return list;
        }


        /// <summary>
        /// Counts COMPLETED jobs over all jobs. Example: 4 jobs with 3 completed gives 0.75. It is
        /// reached from job callbacks, so at least one job exists.
        /// </summary>
        private float GetPercentDone()
        {
            float totalJobs = GetAllJobs().Count;
            float doneJobs = GetAllJobs().Count(j => j.Task.DeliveryStatus == DeliveryStatus.COMPLETED);
            return doneJobs / totalJobs;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Blocks the back button only while this page is visible. OnDisappearing clears the
            // flag again.
            Utils.DisableBackButton = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Utils.DisableBackButton = false;
        }


        /// <summary>
        /// With a survey present, the caller's DoneCallback takes precedence over restarting the
        /// login process. Without one, the page pops back to the navigation root.
        /// </summary>
        private void DoneButton()
        {
            if (_options.Survey != null)
            {
                if (_options.DoneCallback != null)
                    _options.DoneCallback();
                else
                    Utils.App.InitiateLoginProcess(false);
                return;
            }
            Navigation.PopToRootAsync();
        }

    }

    /// <summary>
    /// Carries the survey to deliver, plus optional texts, icons and a done callback. The
    /// constructor passes the options object to HumanLayer.Init.
    /// </summary>
    public class FormsDonePageOptions
    {
        /// <summary>
        /// Required and set only by the constructor. The page reads its CompletedForms,
        /// OtherSurveys and email lists.
        /// </summary>
        public readonly PelvomexSurvey Survey;
        public string? SendingText;
        public string? SendingIcon;
        public string? CompletedText;
        public ImageSource? CompletedIcon;
        public string? FailedText;
        public string? FailedIcon;
        public string? DoneButtonText;
        /// <summary>
        /// When set, replaces the default login restart in DoneButton.
        /// </summary>
        public Action? DoneCallback;
        public FormsDonePageOptions(PelvomexSurvey survey)
        {
            Survey = survey;
        }
    }
}
