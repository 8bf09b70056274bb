/*
 * Delivers a finished survey session by turning each completed form into jobs and sending them in
 * two phases. The constructor builds assessment jobs, ECW survey or form jobs, and at most one
 * appointment email job, then starts BeginSending. Assessments are pushed first. Only when every
 * assessment job is COMPLETED does BeginPipelineJobs start the pipeline and email jobs. Every send
 * callback switches to the main thread, sets the job's DeliveryStatus and calls
 * CheckAllDeliveries, which updates progress, may start the second phase, and picks the completed
 * or failed UI once nothing is in flight.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Clinic;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Surveys;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using static ZalriNor.Services.Pelvomex.ServiceBridge;

namespace ZalriNor.Views.Core.DonePages
{
    public partial class EcwFormsDonePage : ContentPage
    {
        /// <summary>
        /// Supplies the survey, its other surveys, the patient info (pipeline id, impersonation
        /// token, task list) and the optional done callback that the send methods read.
        /// </summary>
        private readonly FormsDonePageOptions _options;

        /// <summary>
        /// Builds a fresh merged list on every call, so status counts always reflect current job
        /// states across all four collections.
        /// </summary>
        private List<JobViewModel> GetAllJobs()
        {
            return AssessmentJobs.Concat(EcwFormJobs).Concat(EcwSurveyJobs).Concat(SendAppointmentInformationJobs).ToList();
        }

        /// <summary>
        /// One job per completed form of every survey; this phase must be fully COMPLETED before
        /// any pipeline or email job is started.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AssessmentJobs = new ObservableCollection<JobViewModel>();
        /// <summary>
        /// Holds at most one job, for the nearest future appointment whose information has not been
        /// sent yet.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> SendAppointmentInformationJobs = new ObservableCollection<JobViewModel>();
        /// <summary>
        /// Per-form pipeline jobs, created only for surveys that have no DeliveryOption.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> EcwFormJobs = new ObservableCollection<JobViewModel>();
        /// <summary>
        /// One job per survey that has a DeliveryOption, carrying its PipelineForm; BeginSending
        /// also searches these jobs by assessment name to decide whether historical data is loaded.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> EcwSurveyJobs = new ObservableCollection<JobViewModel>();

        public EcwFormsDonePage(FormsDonePageOptions options)
        {
            this.InitializeComponent();
            _options = options;
            // The navigation bar stays hidden except in debug builds, where a DONE toolbar item
            // gives a shortcut to DoneButtonClick.
            NavigationPage.SetHasNavigationBar(this, false);
            if (Utils.DEBUG)
            {
                NavigationPage.SetHasNavigationBar(this, true);
                ToolbarItems.Add(new ToolbarItem { Text = "DONE", Command = new Command(DoneButtonClick) });
            }

            HumanLayer.Init(_options);
            // The send button acts as a retry: BeginSending only picks NOT_PROCESSED or FAILED
            // jobs, so completed ones are not resent. The Aggregate seed is "", so the logged text
            // reads like ", A, B", and an email job has no Form, so it adds an empty entry.
            HumanLayer.SetSendButtonAction(() =>
            {
                var faliedJobs = GetFaliedJobs();
                EventLogger.LogEvent(GetType().Name + " SendButtonClick", new Dictionary<string, string>
                {
                    {"Failed", faliedJobs.Aggregate("", (current, next) => current + ", " + next.Task.Form?.Assessment.AssessmentName) }
                });
                BeginSending();
            });
            HumanLayer.SetDoneButtonAction(DoneButtonClick);
            HumanLayer.ChangeUiToInProgress();

            // Clearing the selection right away keeps the row from staying highlighted and lets
            // the same row fire again; in debug builds a tap resets that job and reruns sending.
            JobsListView.ItemSelected += (_, e) =>
            {
                if (e.SelectedItem != null)
                {
                    JobsListView.SelectedItem = null;
                    if (Utils.DEBUG)
                    {
                        (e.SelectedItem as JobViewModel).SetDeliveryStatus(DeliveryStatus.NOT_PROCESSED);
                        BeginSending();
                    }
                }
            };

            // A survey with a DeliveryOption yields one ECW_SURVEY job, otherwise one ECW_FORM job
            // per completed form; in both cases every completed form also gets an ASSESSMENT job.
            // Example: 3 forms and no DeliveryOption give 3 form jobs plus 3 assessment jobs, and
            // with a DeliveryOption they give 1 survey job plus 3 assessment jobs.
            void ProcessSurvey(PelvomexSurvey survey)
            {
                if (survey.DeliveryOption != null)
                {
                    EcwSurveyJobs.Add(new JobViewModel()
                    {
                        PREFIX = "ECW_SURVEY",
                        Task = new DeliveryTask(survey)
                        {
                            Form = survey.PipelineForm
                        }
                    });
                }
                else
                {
                    survey.CompletedForms.ForEach(form =>
                    {
                        EcwFormJobs.Add(new JobViewModel()
                        {
                            PREFIX = "ECW_FORM",
                            Task = new DeliveryTask(form)
                        });
                    });
                }

                survey.CompletedForms.ForEach(form =>
                {
                    AssessmentJobs.Add(new JobViewModel()
                    {
                        PREFIX = "ASSESSMENT",
                        Task = new DeliveryTask(form)
                    });
                });
            }

            // Logged before any job exists, so the log records what was completed even if sending
            // never starts.
            LogCompletedFormsData();

            // The main survey and each of its OtherSurveys feed the same collections, so the two
            // phases cover all of them together.
            ProcessSurvey(_options.Survey);
            foreach (PelvomexSurvey s in _options.Survey.OtherSurveys)
            {
                ProcessSurvey(s);
            }

            // An appointment email is only considered for users with this claim who also have a
            // stored appointment list attribute.
            if (User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                var garradexAppointmentList = User.SI.UserAttributes.FirstOrDefault(ua => ua.Name.Equals("garradex_appointment_list"));
                if (garradexAppointmentList != null)
                {
                    var appointmentList = GarradexAppointmentInformation.FromJson(garradexAppointmentList.Value);
                    if (appointmentList != null && appointmentList.Count > 0)
                    {
                        // Appointments are compared in local time against now and sorted
                        // ascending, so past ones drop out and the earliest remaining one is
                        // taken. Example: yesterday, in 2 days and in 5 days leave "in 2 days"; if
                        // that one is already marked AppointmentInfoSent, no job is added at all.
                        var futureAppointments = appointmentList.Where(a => a.AppointmentDateTime.ToLocalTime() >= DateTime.Now).OrderBy(a => a.AppointmentDateTime).ToList();
                        if (futureAppointments.Count > 0)
                        {
                            var nearApp = futureAppointments.First();
                            if (!nearApp.AppointmentInfoSent)
                            {
                                SendAppointmentInformationJobs.Add(new JobViewModel()
                                {
                                    PREFIX = "EMAIL",
                                    Task = new DeliveryTask(nearApp)
                                });
                            }
                        }
                    }
                }
            }

            // The list shows jobs grouped as assessment, survey, form, then email; this display
            // order does not affect sending.
            JobsListView.ItemsSource = AssessmentJobs.Concat(EcwSurveyJobs).Concat(EcwFormJobs).Concat(SendAppointmentInformationJobs);

            // Sending starts after a 100 ms delay instead of directly inside the constructor.
            Utils.DelayAction(BeginSending, 100);
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// A supplied DoneCallback takes precedence; only without one does the app restart its
        /// login process.
        /// </summary>
        void DoneButtonClick()
        {
            if (_options.DoneCallback != null)
            {
                _options.DoneCallback();
                return;
            }
            Utils.App.InitiateLoginProcess(false);
        }

        /// <summary>
        /// Entry point for both the first run and every retry. With no internet it alerts, shows
        /// the stopped UI and returns without touching any job status, so the send button can try
        /// again later.
        /// </summary>
        void BeginSending()
        {
            EventLogger.LogEvent(GetType().Name + " BeginSending");
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                EventLogger.LogError(GetType().Name + " NoInternetConnection");
                DisplayAlert(null, "Please check your internet connection first", "OK");
                HumanLayer.ChangeUiToStopped();
                return;
            }
            HumanLayer.ChangeUiToInProgress();
            // These lookups decide whether a GARRADEX pipeline survey is present and needs
            // historical chart data before anything is sent.
            var ecwSurveyNHSBEHAVIORAL = EcwSurveyJobs.FirstOrDefault(j => j.Task.AssessmentName == AssessmentName.NHSBEHAVIORAL);
            var ecwSurveyGARRADEX_MENTALHEALTHANDSOCIAL_FLOW = EcwSurveyJobs.FirstOrDefault(j => j.Task.AssessmentName == AssessmentName.GARRADEX_MENTALHEALTHANDSOCIAL_FLOW);

            // Runs directly or as the callback after historical data loads, so the UI update is
            // sent to the main thread. If every assessment is already COMPLETED (for example a
            // retry where only pipeline jobs failed), it goes straight to the pipeline phase.
            // Otherwise it resends pending or failed assessments, and CheckAllDeliveries starts
            // the pipeline later.
            void cont()
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    HumanLayer.ChangeUiToInProgress();
                });
                if (AllAssessmentJobsDone())
                {
                    BeginPipelineJobs();
                }
                else
                {
                    AssessmentJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAssessment);
                }
            }

            // Only one of the two GARRADEX pipeline surveys gets historical data. The behavioral one
            // wins if both are present.
            if (ecwSurveyNHSBEHAVIORAL != null)
            {
                // Passing cont as the callback makes sending wait until the history has been added
                // to the survey; this runs again on every retry, not only the first time.
                HumanLayer.ChangeUiToInProgress("Pulling historical information");
                GarradexRiskAssessmentSurvey.AddHistoricalChartDataIntoGarradexPipelineAssessment(ecwSurveyNHSBEHAVIORAL.Task.Survey, _options.Survey.GarradexPatientInfo.ImpersonationUserToken, cont);
            }
            else if (ecwSurveyGARRADEX_MENTALHEALTHANDSOCIAL_FLOW != null)
            {
                HumanLayer.ChangeUiToInProgress("Pulling historical information");
                GarradexRiskAssessmentSurvey.AddHistoricalChartDataIntoGarradexPipelineAssessment(ecwSurveyGARRADEX_MENTALHEALTHANDSOCIAL_FLOW.Task.Survey, _options.Survey.GarradexPatientInfo.ImpersonationUserToken, cont);
            }
            else
            {
                cont();
            }
        }

        /// <summary>
        /// Starts every pending or failed survey, form and email job at once, with no order among
        /// them. Each Send method sets IS_PROCESSING before returning, so a later call does not
        /// pick up the same jobs again while they are in flight.
        /// </summary>
        void BeginPipelineJobs()
        {
            EventLogger.LogEvent(GetType().Name + " BeginPipelineJobs");
            EcwSurveyJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendEcwForm);
            EcwFormJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendEcwForm);
            SendAppointmentInformationJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAppointmentInformation);
        }

        /// <summary>
        /// Emails the appointment details through a SendGrid template to the appointment's
        /// destination address. On a 200 response it also sets AppointmentInfoSent in the stored
        /// appointment list, which keeps the constructor from queuing this appointment again on a
        /// later visit.
        /// </summary>
        void SendAppointmentInformation(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} {"SendAppointmentInformation"} {job.Task.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            GarradexAppointmentInformation appt = job.Task.GarradexAppointmentInformation;
            SendGridTemplate emailTemplate = SendGridTemplateManager.GetGarradexAppointmentInformationDeliveryTemplate();
            JObject subs = appt.GetSubs();
            JObject removeSubClasses = new JObject();
            SendEmail(new List<string> { appt.AppointmentEmailDestination }, emailTemplate, subs, removeSubClasses, (sendEmailResponse) =>
            {
                EventLogger.LogEvent($"{GetType().Name} {"SendAppointmentInformation"} {"ServiceBridge"}.{"SendEmail"} {sendEmailResponse.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (sendEmailResponse.Code == 200)
                    {
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        // The attribute is reread and parsed here instead of reusing the
                        // constructor's copy; the matching entry is found by Identifier and the
                        // whole list is written back inside RealmWrite.
                        var garradexAppointmentList = User.SI.UserAttributes.FirstOrDefault(ua => ua.Name.Equals("garradex_appointment_list"));
                        if (garradexAppointmentList != null)
                        {
                            var appointmentList = GarradexAppointmentInformation.FromJson(garradexAppointmentList.Value);
                            appointmentList.First(a => a.Identifier.Equals(appt.Identifier)).AppointmentInfoSent = true;
                            Utils.App.RealmWrite(() =>
                            {
                                User.SI.SA("garradex_appointment_list", JsonConvert.SerializeObject(appointmentList));
                            });
                        }
                    }
                    else
                    {
                        EventLogger.LogError(GetType().Name + " SendAppointmentInformation ServiceBridge.SendEmail", sendEmailResponse);
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }
                    CheckAllDeliveries();
                });
            });
        }

        /// <summary>
        /// Runs the pipeline for the form's assessment id and is used for both survey and form
        /// jobs; both branches below treat the response in the same way.
        /// </summary>
        void SendEcwForm(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} SendEcwForm {job.Task.Form.Assessment.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            var assessmentId = job.Task.Form.Assessment.Id;

            // This one pipeline id goes through the GARRADEX-specific call, which also takes the
            // credential id and provider id. Every other id uses the plain pipeline call.
            if (_options.Survey.GarradexPatientInfo.PipelineId == "D03A4D34-596D-4DBC-8194-A94556AF1742")
            {
                InvokePipelineForGarradex(_options.Survey.GarradexPatientInfo.PipelineId,
                   assessmentId,
                   _options.Survey.GarradexPatientInfo.UserCredentialId,
                   _options.Survey.GarradexPatientInfo.Provider.Id,
                   _options.Survey.GarradexPatientInfo.ImpersonationUserToken,
                   (pipelineResponse) =>
                   {
                       EventLogger.LogEvent($"{GetType().Name} SendEcwForm {"ServiceBridge.InvokePipelineForGarradex"} {pipelineResponse.Code}");
                       Utils.LOG($"{GetType().Name} SendEcwForm {"ServiceBridge.InvokePipelineForGarradex"} {pipelineResponse.Code}");
                       // The response may arrive off the main thread, so status changes and
                       // CheckAllDeliveries run through BeginInvokeOnMainThread.
                       Device.BeginInvokeOnMainThread(() =>
                       {
                           // Any code other than 200 is logged with its response text and marks
                           // the job FAILED, which a later BeginSending will retry.
                           if (pipelineResponse.Code == 200)
                           {
                               job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                           }
                           else
                           {
                               EventLogger.LogError(GetType().Name + " SendEcwForm " + "ServiceBridge.InvokePipelineForGarradex", new Dictionary<string, string> {
                                    {"StatusCode", pipelineResponse.Code.ToString() },
                                    {"ResponseString", pipelineResponse.ResponseString??""}
                                    });
                               job.SetDeliveryStatus(DeliveryStatus.FAILED);
                           }
                           CheckAllDeliveries();
                       });
                   });
            }
            else
            {
                InvokePipeline(_options.Survey.GarradexPatientInfo.PipelineId, assessmentId, _options.Survey.GarradexPatientInfo.ImpersonationUserToken, (pipelineResponse) =>
                {
                    EventLogger.LogEvent($"{GetType().Name} SendEcwForm {"ServiceBridge.InvokePipeline"} {pipelineResponse.Code}");
                    Utils.LOG($"{GetType().Name} SendEcwForm {"ServiceBridge.InvokePipeline"} {pipelineResponse.Code}");
                    // Same main-thread handoff as the GARRADEX branch, so job state is only
                    // changed on the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (pipelineResponse.Code == 200)
                        {
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            EventLogger.LogError(GetType().Name + " SendEcwForm " + "ServiceBridge.InvokePipeline", new Dictionary<string, string> {
                                    {"StatusCode", pipelineResponse.Code.ToString() },
                                    {"ResponseString", pipelineResponse.ResponseString??""}
                                    });
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }
                        CheckAllDeliveries();
                    });
                });
            }
        }

        /// <summary>
        /// Pushes the assessment JSON with the impersonation token. Every result goes through
        /// CheckAllDeliveries, which starts the pipeline phase once the last assessment succeeds.
        /// </summary>
        void SendAssessment(JobViewModel job)
        {
            EventLogger.LogEvent($"{GetType().Name} SendAssessment {job.Task.Form.Assessment.AssessmentName}");
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            PelvomexService.ObjectCalls.PushAssessment(job.Task.Form.Assessment.GetAsJsonObject(), _options.Survey.GarradexPatientInfo.ImpersonationUserToken, (r) =>
            {
                EventLogger.LogEvent($"{GetType().Name} SendAssessment {"ImpersonationService.UpsertAssessment"} {r.Code}");
                Utils.LOG($"{GetType().Name} SendAssessment {"ImpersonationService.UpsertAssessment"} {r.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (r.Code == 200)
                    {
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                    }
                    else
                    {
                        EventLogger.LogError(GetType().Name + " SendAssessment " + "ImpersonationService.UpsertAssessment", new Dictionary<string, string> {
                                    {"StatusCode", r.Code.ToString() },
                                    {"ResponseString", r.ResponseString??"" }
                                    });
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }
                    CheckAllDeliveries();
                });
            });
        }

        /// <summary>
        /// Jobs still waiting on a service callback; CheckAllDeliveries waits for this to be empty
        /// before choosing a final UI state.
        /// </summary>
        List<JobViewModel> GetProcessingJobs()
        {
            return GetAllJobs().Where(j => j.Task.DeliveryStatus == DeliveryStatus.IS_PROCESSING).ToList();
        }

        List<JobViewModel> GetFaliedJobs()
        {
            return GetAllJobs().Where(j => j.Task.DeliveryStatus == DeliveryStatus.FAILED).ToList();
        }

        /// <summary>
        /// Also true when there are no assessment jobs, so in that case the pipeline phase starts
        /// immediately.
        /// </summary>
        bool AllAssessmentJobsDone()
        {
            return AssessmentJobs.Where(j => j.Task.DeliveryStatus != DeliveryStatus.COMPLETED).ToList().Count == 0;
        }

        /// <summary>
        /// True once no survey or form job is NOT_PROCESSED; email jobs are not counted. FAILED
        /// jobs count as started, so CheckAllDeliveries never restarts them itself, and only
        /// BeginSending does.
        /// </summary>
        bool PipelineJobsStarted()
        {
            return EcwFormJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED).ToList()
                .Concat(EcwSurveyJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED).ToList()).ToList().Count == 0;
        }

        /// <summary>
        /// Called after every job result.
        /// </summary>
        void CheckAllDeliveries()
        {
            // The progress value is a fraction of all jobs, not only the current phase. Example: 1
            // of 4 completed gives 0.25.
            var progress = GetPercentDone();

            HumanLayer.SetProgress(progress);      

            // Starts phase two when the last assessment completes. Because BeginPipelineJobs marks
            // its jobs IS_PROCESSING right away, later calls find the pipeline already started.
            if (AllAssessmentJobsDone() && !PipelineJobsStarted())
            {
                BeginPipelineJobs();
            }

            var deliveryingEcwForms = GetProcessingJobs();
            var faliedEcwForms = GetFaliedJobs();

            // Decides nothing while any job is in flight. Once all jobs have settled, no failures
            // means task bookkeeping, pushing local user attributes and the completed UI; any
            // failure shows the failed UI, and the send button can retry. A failed assessment
            // leaves pipeline jobs NOT_PROCESSED, since phase two never began.
            if (deliveryingEcwForms.Count == 0)
            {
                if (faliedEcwForms.Count == 0)
                {
                    UpdateAssessmentTaskList();
                    ServiceBridge.PushLocalUserAttributes();
                    HumanLayer.ChangeUiToCompleted();
                }
                else
                {
                    HumanLayer.ChangeUiToFailed();
                    EventLogger.LogError(GetType().Name + " CheckAllDeliveries FAILED", new Dictionary<string, string> {
                            {"Failed",  faliedEcwForms.Aggregate("", (current, next) => current + ", " + next.Task.Form?.Assessment.AssessmentName)}                       
                    });
                }
            }
        }

        /// <summary>
        /// Marks every stored task whose id appears in the patient info's AssessmentTaskList as
        /// completed with the local current time. Ids not in the stored list are skipped, the whole
        /// list is written back, and nothing happens if the attribute is absent.
        /// </summary>
        void UpdateAssessmentTaskList()
        {
            var garradexAssessmentTaskList = User.SI.UserAttributes.FirstOrDefault(ua => ua.Name.Equals("garradex_assessmenttask_list"));
            if (garradexAssessmentTaskList != null)
            {
                var assessmentTaskList = GarradexPatientAssessmentTask.FromJson(garradexAssessmentTaskList.Value);
                foreach (var completedTask in _options.Survey.GarradexPatientInfo.AssessmentTaskList)
                {
                    var assessmentTask = assessmentTaskList.FirstOrDefault(t => t.Id.Equals(completedTask.Id));
                    if (assessmentTask != null)
                    {
                        assessmentTask.IsCompleted = true;
                        assessmentTask.CompletedDate = DateTime.Now;
                    }
                }
                Utils.App.RealmWrite(() =>
                {
                    User.SI.SA("garradex_assessmenttask_list", JsonConvert.SerializeObject(assessmentTaskList));
                });
            }
        }

        /// <summary>
        /// Logs one entry for the main survey and one per other survey, keyed by its name. Two
        /// other surveys with the same name share a key, so the later one overwrites the earlier.
        /// </summary>
        void LogCompletedFormsData()
        {
            var dict = new Dictionary<string, string>
            {
                {"CompletedForms", _options.Survey.CompletedForms.Aggregate("", (current, next) => current + ", " + next.Assessment.AssessmentName)}
            };
            foreach (var surv in _options.Survey.OtherSurveys)
            {
                dict[$"OtherSurveys_{surv.AssessmentName}"] = surv.CompletedForms.Aggregate("", (current, next) => current + ", " + next.Assessment.AssessmentName);

            }
            EventLogger.LogEvent(GetType().Name + " CompletedForms", dict);
        }

        float GetPercentDone()
        {
            // total is a float, so the division below is floating point. Example: 3 completed of 8
            // gives 0.375.
            float total = GetAllJobs().Count;
            return GetAllJobs().Count(j => j.Task.DeliveryStatus == DeliveryStatus.COMPLETED) / total;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The back button stays disabled only while this page is visible; OnDisappearing turns
            // it back on.
            Utils.DisableBackButton = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Utils.DisableBackButton = false;
        }
    }
}
