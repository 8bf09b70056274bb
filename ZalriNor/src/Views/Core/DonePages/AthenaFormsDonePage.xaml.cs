/*
 * Delivers the results of a finished survey, and of the surveys in its OtherSurveys, to their
 * targets and shows delivery progress on screen. The constructor sorts completed forms into
 * fifteen job queues through HandleSurvey and DecideAndAddToQueue, binds the concatenated queues
 * to JobsListView and schedules SendFiles. SendFiles starts the matching send method for pending
 * jobs. A send marks its job IS_PROCESSING and calls a remote service, often after
 * ConvertHtmlToPdf has rendered a PDF; it then sets the resulting status, mostly inside
 * Device.BeginInvokeOnMainThread, and calls CheckAllDeliveries. CheckAllDeliveries updates
 * progress, may start the portal invitation, and moves HumanLayer to the failed,
 * waiting-for-check-in or completed state once nothing is still processing. The jobs' statuses and
 * the survey's AthenaApiData, whose Appointment a questionnaire reload can replace, are the state
 * these callbacks share.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Services;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PCLStorage;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FileAccess = PCLStorage.FileAccess;

namespace ZalriNor.Views.Core.DonePages
{
    public partial class AthenaFormsDonePage : ContentPage
    {
        /// <summary>
        /// Holds the survey, the optional done callback and whatever HumanLayer.Init reads. Every
        /// Athena call in this page passes _options.Survey.AthenaApiData, and
        /// SendQuestionnaire_ReloadAppointment writes a new Appointment into it, so that object is
        /// shared mutable state across jobs.
        /// </summary>
        private readonly FormsDonePageOptions _options;

        /// <summary>
        /// Forms whose DeliveryType is TRAC. These are sent through ServiceBridge.SendSingleFile
        /// with the form's PDF substitutions rather than through AthenaServices. The queue comes
        /// first in GetAllJobs, so its rows are at the top of the list.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> FileJobs = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// PDF jobs for forms with an AthenaPatientAdminDocumentDelivery whose subclass is not
        /// INSURANCECARD. They are posted with PostPatientAdminDocument after the form has been
        /// rendered to a PDF.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaFormPatientAdminDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// PDF jobs for forms routed from an AthenaDocumentDelivery, posted with PostDocument.
        /// SendAthenaFormDocument reads the subclass from the task's delivery type and falls back
        /// to ADMIN_CONSENT.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaFormDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// Form-level encounter PDFs whose subclass is not IMAGEDOC. IMAGEDOC deliveries go to
        /// AthenaEncounterPhotoJobs instead, one job per photo.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaFormEncounterDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// Form-level clinical documents. PostClinicalDocument also takes an integer document type
        /// id, so this queue carries more settings than the other PDF queues.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaFormClinicalDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// Whole-survey PDFs, added when the survey itself has an encounter-document delivery. The
        /// DeliveryTask is built from the survey, so the PDF template comes from
        /// survey.DeliveryOption and not from a single form.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaSurveyEncounterDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// Whole-survey PDFs for a survey-level Athena delivery that is neither an
        /// encounter-document delivery nor AthenaBELVOLIODelivery. The latter type adds no survey
        /// job at all.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaSurveyDocumentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// Full and score-only questionnaire deliveries share this queue.
        /// SendQuestionnaire_PushQuestionnaire tells them apart by type at the end of the chain.
        /// SendFiles also retries this queue from WAITING_FOR_CHECK_IN.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaQuestionnaireJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// One job per PHOTO measurement of an INSURANCECARD patient-admin delivery. Each job's
        /// form is a copy holding that single measurement, whose Value GetBase64PhotoData opens as
        /// a file path.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaPatientAdminPhotoJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// One job per PHOTO measurement of an IMAGEDOC encounter delivery. They are uploaded as
        /// base64 with PostEncounterDocument, and the local file is deleted after a 200.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaEncounterPhotoJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// At most one job per form and licence delivery, built from the form's first PHOTO
        /// measurement.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaDriversLicenseJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// UpdatePatient jobs. A COMPLETED job here is one of the conditions SendFiles and
        /// CheckAllDeliveries check before they start the portal invitation.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaPatientInfoJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// The per-queue loop in SendFiles does not send these jobs. SendFiles and
        /// CheckAllDeliveries send the first entry once their patient-info condition holds.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaPortalInvitationJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// One job per note string returned by the delivery's mapping function. The text itself
        /// travels in the task's Extras.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AthenaAppointmentNoteJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// One job per completed form of each handled survey, pushed to the Pelvomex service
        /// whatever the form's delivery settings are. SendFiles also retries this queue from
        /// WAITING_FOR_CHECK_IN.
        /// </summary>
        private readonly ObservableCollection<JobViewModel> AssessmentJobs
            = new ObservableCollection<JobViewModel>();

        /// <summary>
        /// All queues concatenated in a fixed order. This order is the row order on screen and the
        /// basis for counts and progress.
        /// </summary>
        private List<JobViewModel> GetAllJobs()
        {
            // ToList takes a snapshot of the queue contents at call time. The JobViewModel objects
            // in it are the same instances the queues hold, so status reads on the snapshot are
            // current even though its membership is fixed.
            return FileJobs
                .Concat(AthenaFormPatientAdminDocumentJobs)
                .Concat(AthenaFormDocumentJobs)
                .Concat(AthenaFormEncounterDocumentJobs)
                .Concat(AthenaFormClinicalDocumentJobs)
                .Concat(AthenaSurveyEncounterDocumentJobs)
                .Concat(AthenaSurveyDocumentJobs)
                .Concat(AthenaQuestionnaireJobs)
                .Concat(AthenaPatientAdminPhotoJobs)
                .Concat(AthenaEncounterPhotoJobs)
                .Concat(AthenaDriversLicenseJobs)
                .Concat(AthenaPatientInfoJobs)
                .Concat(AthenaPortalInvitationJobs)
                .Concat(AthenaAppointmentNoteJobs)
                .Concat(AssessmentJobs)
                .ToList();
        }

        public AthenaFormsDonePage(FormsDonePageOptions options)
        {
            // Loads the XAML. JobsListView and HumanLayer come from it and are used below, so this
            // call has to come first.
            InitializeComponent();

            _options = options;

            // Normal runs hide the navigation bar. The debug block below turns it back on so that
            // a DONE toolbar item can be shown.
            NavigationPage.SetHasNavigationBar(this, false);

            if (Utils.DEBUG)
            {
                NavigationPage.SetHasNavigationBar(this, true);
                // DONE runs the same DoneButtonClick as the HumanLayer done button, so debug
                // builds can leave the page without waiting for deliveries.
                ToolbarItems.Add(new ToolbarItem {Text = "DONE", Command = new Command(DoneButtonClick)});
            }

            // HumanLayer gets the options first and then the send and done actions. It is put into
            // the in-progress state before any job has been built or started.
            HumanLayer.Init(_options);
            HumanLayer.SetSendButtonAction(SendButtonClick);
            HumanLayer.SetDoneButtonAction(DoneButtonClick);
            HumanLayer.ChangeUiToInProgress();
            
            // In debug builds, tapping a job that is not in progress resets it and runs a send.
            // The selection is always cleared so the same row can be tapped again.
            JobsListView.ItemSelected += (_, e) =>
            {
                if (e.SelectedItem != null)
                {
                    if (Utils.DEBUG)
                    {
                        if (e.SelectedItem is JobViewModel j)
                        {
                            // A job that is mid-send is left alone, so the tap cannot start a
                            // second request for it while its callback is still pending.
                            if (j.Task.DeliveryStatus != DeliveryStatus.IS_PROCESSING)
                            {
                                j.SetDeliveryStatus(DeliveryStatus.NOT_PROCESSED);
                                // SendFiles is not limited to the tapped job. Every other job in a
                                // retryable status is started again in the same pass, provided the
                                // internet check passes.
                                SendFiles();
                            }
                        }
                    }

                    // Setting SelectedItem to null raises ItemSelected again with a null item. The
                    // outer null check ignores that second event, so clearing cannot loop.
                    JobsListView.SelectedItem = null;
                }
            };

            // Reads the surveys and logs the form names only. It creates no jobs, so running it
            // before routing does not change what gets sent.
            LogCompletedForms();

            // The main survey is routed first and its other surveys follow in list order. Within
            // each queue, jobs of the main survey therefore come before those of the other
            // surveys.
            HandleSurvey(_options.Survey);
            // OtherSurveys is enumerated without a null check here and in LogCompletedForms, so it
            // has to be a collection, even an empty one.
            foreach (PelvomexSurvey survey in _options.Survey.OtherSurveys)
            {
                HandleSurvey(survey);
            }

            // The list gets a flat copy. Jobs created later would not show up, but status changes
            // on existing jobs still display.
            JobsListView.ItemsSource = GetAllJobs();
            // The first send is delayed 100 ms, after the list is bound and construction has
            // finished.
            Utils.DelayAction(SendFiles, 100);
            
            // Logged once per page construction, after the first send has been scheduled but
            // before it runs.
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// Builds jobs for one survey. A survey with its own DeliveryOption is sent as a single
        /// survey PDF; otherwise each completed form is routed by its own delivery option. An
        /// assessment job is added for every completed form in both cases.
        /// </summary>
        private void HandleSurvey(PelvomexSurvey survey)
        {
            // Survey-level routing replaces per-form routing. Forms of such a survey get no file
            // job and no Athena job of their own, only the assessment jobs added after this
            // if/else.
            if (survey.DeliveryOption != null)
            {
                // With a survey DeliveryOption whose AthenaDeliveryType is null, neither a survey
                // job nor per-form routing happens, so the forms yield only their assessment jobs.
                if (survey.DeliveryOption.AthenaDeliveryType != null)
                {
                    if (survey.DeliveryOption.AthenaDeliveryType is AthenaEncounterDocumentDelivery _)
                    {
                        AthenaSurveyEncounterDocumentJobs.Add(new JobViewModel
                        {
                            PREFIX = "ATHENA_PDF",
                            Task = new DeliveryTask(survey)
                        });
                    }
                    else if (!(survey.DeliveryOption.AthenaDeliveryType is AthenaBELVOLIODelivery))
                    {
                        AthenaSurveyDocumentJobs.Add(new JobViewModel
                        {
                            PREFIX = "ATHENA_PDF",
                            Task = new DeliveryTask(survey)
                        });
                    }
                }
            }
            else
            {
                // Each form's DeliveryOption is read without a null check, so every completed form
                // of a survey without a survey-level option has to carry one.
                survey.CompletedForms.ForEach(form =>
                {
                    DeliveryType deliveryType = form.DeliveryOption.DeliveryType;
                    AthenaDeliveryType athenaDeliveryType = form.DeliveryOption.AthenaDeliveryType;

                    // A TRAC form gets a file job and can still get Athena jobs as well. The two
                    // checks are independent.
                    if (deliveryType == DeliveryType.TRAC)
                    {
                        FileJobs.Add(new JobViewModel
                        {
                            PREFIX = "FILE",
                            Task = new DeliveryTask(form)
                        });
                    }

                    // A form with no Athena delivery type still gets its TRAC file job, if it has
                    // one, and its assessment job.
                    if (athenaDeliveryType != null)
                    {
                        DecideAndAddToQueue(athenaDeliveryType, form, survey);
                        // Example: a main AthenaDocumentDelivery with one questionnaire delivery
                        // in OtherDeliveries yields one job in AthenaFormDocumentJobs and one in
                        // AthenaQuestionnaireJobs for this form. OtherDeliveries is enumerated
                        // without a null check, so it has to be non-null whenever the main
                        // delivery type is set.
                        foreach (AthenaDeliveryType otherAthenaDelivery in athenaDeliveryType.OtherDeliveries)
                        {
                            DecideAndAddToQueue(otherAthenaDelivery, form, survey);
                        }
                    }
                });
            }

            // Example: a main survey with 3 completed forms and one other survey with 2 yields 5
            // assessment jobs, the main survey's 3 first.
            survey.CompletedForms.ForEach(form =>
            {
                AssessmentJobs.Add(new JobViewModel
                {
                    PREFIX = "ASSESSMENT",
                    Task = new DeliveryTask(form)
                });
            });
        }

        /// <summary>
        /// Routes one delivery type of a form into its queue. A single form can land in several
        /// queues, one for each entry in OtherDeliveries. Each photo measurement becomes its own
        /// job on a one-measurement copy of the form.
        /// </summary>
        private void DecideAndAddToQueue(AthenaDeliveryType athenaDeliveryType, PelvomexForm form, PelvomexSurvey survey)
        {
            // The type tests run in order and the first match wins. A delivery type that matches
            // none of the branches adds no job, and such a form only gets its file and assessment
            // jobs.
            if (athenaDeliveryType is AthenaEncounterDocumentDelivery athenaEncounterDocumentDelivery)
            {
                if (athenaEncounterDocumentDelivery.DocumentSubclass ==
                    AthenaEncounterDocumentSubclass.IMAGEDOC)
                {
                    // Only measurements whose names start with "PHOTO" (ordinal, case-sensitive)
                    // are treated as images. One job is created per photo.
                    foreach (var measurement in form.Assessment.Measurements.Where(m =>
                        m.Name.StartsWith("PHOTO", StringComparison.Ordinal)))
                    {
                        // A fresh form holding just this photo measurement. GetBase64PhotoData
                        // reads Measurements[0], so the copy must contain nothing else.
                        PelvomexForm overrideForm =
                            new PelvomexForm(form.Assessment.AssessmentName, survey, null);
                        overrideForm.Assessment.UM(measurement.Name, measurement.Value);
                        // The copied form gets this delivery type so that later Note and subclass
                        // lookups on the job resolve to the photo delivery, not the original
                        // form's delivery type.
                        overrideForm.DeliveryOption.AthenaDeliveryType = athenaEncounterDocumentDelivery;
                        // Example: a form with measurements PHOTO_FRONT, PHOTO_BACK and NOTES
                        // yields two photo jobs here. NOTES does not match the prefix and is not
                        // sent by this branch.
                        AthenaEncounterPhotoJobs.Add(new JobViewModel
                        {
                            PREFIX = "ATHENA_PHOTO",
                            Task = new DeliveryTask(overrideForm)
                        });
                    }
                }
                else
                {
                    // Any other encounter subclass sends one rendered PDF of the whole form.
                    // SendAthenaFormEncounterDocument reads the subclass back from the task's
                    // delivery type when it sends.
                    AthenaFormEncounterDocumentJobs.Add(new JobViewModel
                    {
                        PREFIX = "ATHENA_PDF",
                        Task = new DeliveryTask(form)
                    });
                }
            }
            else if (athenaDeliveryType is AthenaAppointmentNoteDelivery athenaAppointmentNoteDelivery)
            {
                // One job per note returned by the mapping function. An empty result adds no jobs.
                // The note travels in Extras under "AthenaAppointmentNote", which
                // SendAthenaAppointmentNote reads back.
                foreach (var note in athenaAppointmentNoteDelivery.SurveyMappingFunction(survey))
                {
                    DeliveryTask dt = new DeliveryTask(form);
                    dt.Extras.Add("AthenaAppointmentNote", note);
                    AthenaAppointmentNoteJobs.Add(new JobViewModel
                    {
                        PREFIX = "ATHENA_APPOINTMENTNOTE",
                        Task = dt
                    });
                }
            }
            else if (athenaDeliveryType is AthenaDocumentDelivery athenaDocumentDelivery)
            {
                // SendAthenaFormDocument reads the subclass later through the task's delivery
                // type. Nothing from this branch is stored on the job beyond the form.
                AthenaFormDocumentJobs.Add(new JobViewModel
                {
                    PREFIX = "ATHENA_PDF",
                    Task = new DeliveryTask(form)
                });
            }
            else if (athenaDeliveryType is AthenaPatientAdminDocumentDelivery
                athenaPatientAdminDocumentDelivery)
            {
                // INSURANCECARD is handled like the encounter IMAGEDOC case: each PHOTO
                // measurement becomes its own photo job on a one-measurement copy. Other
                // patient-admin subclasses send a PDF of the whole form.
                if (athenaPatientAdminDocumentDelivery.DocumentSubclass ==
                    AthenaPatientAdminDocumentSubclass.INSURANCECARD)
                {
                    foreach (var measurement in form.Assessment.Measurements.Where(m =>
                        m.Name.StartsWith("PHOTO", StringComparison.Ordinal)))
                    {
                        PelvomexForm overrideForm =
                            new PelvomexForm(form.Assessment.AssessmentName, survey, null);
                        // Setting the delivery type on the copy lets SendAthenaPatientAdminPhoto
                        // take its Note from this patient-admin delivery.
                        overrideForm.DeliveryOption.AthenaDeliveryType = athenaPatientAdminDocumentDelivery;
                        overrideForm.Assessment.UM(measurement.Name, measurement.Value);
                        AthenaPatientAdminPhotoJobs.Add(new JobViewModel
                        {
                            PREFIX = "ATHENA_PHOTO",
                            Task = new DeliveryTask(overrideForm)
                        });
                    }
                }
                else
                {
                    // The subclass for this PDF is read back from the task's delivery type in
                    // SendAthenaFormPatientAdminDocument, with ADMIN as its fallback.
                    AthenaFormPatientAdminDocumentJobs.Add(new JobViewModel
                    {
                        PREFIX = "ATHENA_PDF",
                        Task = new DeliveryTask(form)
                    });
                }
            }
            else if (athenaDeliveryType is AthenaQuestionnaireDelivery
                || athenaDeliveryType is AthenaScoreOnlyQuestionnaireDelivery)
            {
                // Both questionnaire kinds share one queue and one send chain. The type is checked
                // again when the template id is resolved and when the final push is chosen.
                AthenaQuestionnaireJobs.Add(new JobViewModel
                {
                    PREFIX = "ATHENA_Q",
                    Task = new DeliveryTask(form)
                });
            }
            else if (athenaDeliveryType is AthenaClinicalDocumentDelivery)
            {
                // SendAthenaFormClinicalDocument takes DocumentSubclass and DocumentTypeId from
                // the task's delivery type when it is a clinical-document delivery.
                AthenaFormClinicalDocumentJobs.Add(new JobViewModel
                {
                    PREFIX = "ATHENA_PDF",
                    Task = new DeliveryTask(form)
                });
            }
            else if (athenaDeliveryType is AthenaPatientInfoDelivery athenaPatientInfoDelivery)
            {
                // The patient-info job is queued before any PDF job that comes from
                // PdfDeliveryType. Send order follows the queue order in SendFiles, not the order
                // in which jobs were added.
                AthenaPatientInfoJobs.Add(new JobViewModel
                {
                    PREFIX = "ATHENA_PATIENT_INF",
                    Task = new DeliveryTask(form)
                });

                // A patient-info delivery can also carry a PDF delivery, which is routed
                // recursively into its own queue.
                if (athenaPatientInfoDelivery.PdfDeliveryType != null)
                {
                    // PdfDeliveryType goes through the same chain of type tests, so its job lands
                    // in whichever queue its own type selects.
                    DecideAndAddToQueue(athenaPatientInfoDelivery.PdfDeliveryType, form, survey);
                }
            }
            else if (athenaDeliveryType is AthenaPortalInvitationDelivery athenaPortalInvitationDelivery)
            {
                DeliveryTask deliveryTask = new DeliveryTask(form);
                // The override makes the job's delivery type the invitation delivery.
                // SendAthenaPortalInvitation casts it to AthenaPortalInvitationDelivery.
                deliveryTask.AthenaDeliveryTypeToOverride = athenaPortalInvitationDelivery;
                AthenaPortalInvitationJobs.Add(new JobViewModel
                {
                    PREFIX = "ATHENA_PORTAL_INVITATION",
                    Task = deliveryTask
                });
            }
            else if (athenaDeliveryType is AthenaDriversLicenseDelivery athenaDriversLicenseDelivery)
            {
                // Only the first photo measurement is sent for a licence. If there is no photo, no
                // job is added.
                var photoMeasurement = form.Assessment.Measurements.FirstOrDefault(m =>
                    m.Name.StartsWith("PHOTO", StringComparison.Ordinal));
                if (photoMeasurement != null)
                {
                    // Unlike the other photo copies, this one sets no delivery type. The licence
                    // send never reads Note or the subclass.
                    PelvomexForm overrideForm =
                        new PelvomexForm(form.Assessment.AssessmentName, survey, null);
                    overrideForm.Assessment.UM(photoMeasurement.Name, photoMeasurement.Value);
                    AthenaDriversLicenseJobs.Add(new JobViewModel
                    {
                        PREFIX = "ATHENA_DRIVERSLICENSE",
                        Task = new DeliveryTask(overrideForm)
                    });
                }
            }
        }

        /// <summary>
        /// Sends every job that still needs it. Jobs already IS_PROCESSING or COMPLETED are
        /// skipped, so calling this again only retries FAILED jobs (plus waiting ones for
        /// questionnaires and assessments). Without internet nothing is started and the screen
        /// shows the stopped state.
        /// </summary>
        private void SendFiles()
        {
            // Logged on every call, including calls that stop at the connectivity check.
            EventLogger.LogEvent(GetType().Name + " SendFiles");

            // Only NetworkAccess.Internet lets sending start. ConstrainedInternet, Local, None and
            // Unknown all stop here, and no job changes status.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                EventLogger.LogError(GetType().Name + " NoInternetConnection");
                // DisplayAlert is not awaited, so the screen switches to the stopped state while
                // the alert is still showing.
                DisplayAlert(null, "Please check your internet connection first", "OK");
                HumanLayer.ChangeUiToStopped();
                return;
            }
            
            // The screen goes back to in-progress before any send starts, so a later
            // CheckAllDeliveries call is what moves it to a final state again.
            HumanLayer.ChangeUiToInProgress();

            // The queues are walked in this fixed order. The send methods hand off to
            // callback-based services, so the order decides when requests start, not when they
            // finish.
            FileJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendRegularFile);
            AthenaFormPatientAdminDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaFormPatientAdminDocument);
            AthenaFormDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaFormDocument);
            AthenaFormEncounterDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaFormEncounterDocument);
            AthenaFormClinicalDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaFormClinicalDocument);
            AthenaPatientAdminPhotoJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaPatientAdminPhoto);
            AthenaEncounterPhotoJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaEncounterPhoto);
            AthenaDriversLicenseJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaDriversLicense);
            AthenaSurveyEncounterDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaSurveyEncounterDocument);
            AthenaSurveyDocumentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaSurveyDocument);
            // Questionnaire and assessment jobs also retry from WAITING_FOR_CHECK_IN. The other
            // queues only retry NOT_PROCESSED and FAILED, so a waiting job elsewhere would never
            // be resent.
            AthenaQuestionnaireJobs.Where(j =>
                    j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED
                 || j.Task.DeliveryStatus == DeliveryStatus.FAILED
                 || j.Task.DeliveryStatus == DeliveryStatus.WAITING_FOR_CHECK_IN).ForEach(SendAthenaQuestionnaire);
            AthenaPatientInfoJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaPatientInfo);
            AthenaAppointmentNoteJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED ||
                j.Task.DeliveryStatus == DeliveryStatus.FAILED).ForEach(SendAthenaAppointmentNote);
            AssessmentJobs.Where(j =>
                j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED
                || j.Task.DeliveryStatus == DeliveryStatus.FAILED
                || j.Task.DeliveryStatus == DeliveryStatus.WAITING_FOR_CHECK_IN).ForEach(SendAssessment);

            // A portal invitation is only sent after patient info has been updated successfully,
            // presumably so the invitation goes to the updated demographics. Only the first
            // invitation job is ever sent.
            if (AthenaPatientInfoJobs.Any(j => j.Task.DeliveryStatus == DeliveryStatus.COMPLETED))
            {
                if (AthenaPortalInvitationJobs.Any(j =>
                    j.Task.DeliveryStatus != DeliveryStatus.COMPLETED
                    && j.Task.DeliveryStatus != DeliveryStatus.IS_PROCESSING))
                {
                    SendAthenaPortalInvitation(AthenaPortalInvitationJobs.First());
                }
            }
        }

        /// <summary>
        /// A non-empty result means at least one callback is outstanding. CheckAllDeliveries then
        /// holds back any change of screen state.
        /// </summary>
        private List<JobViewModel> GetProcessingJobs()
        {
            IEnumerable<JobViewModel> allJobs = GetAllJobs();
            return allJobs.Where(j => j.Task.DeliveryStatus == DeliveryStatus.IS_PROCESSING).ToList();
        }

        /// <summary>
        /// Used for the failed-state decision in CheckAllDeliveries and for the names logged on
        /// failure and when the send button is pressed.
        /// </summary>
        private List<JobViewModel> GetFaliedJobs()
        {
            return GetAllJobs().Where(j => j.Task.DeliveryStatus == DeliveryStatus.FAILED).ToList();
        }

        /// <summary>
        /// In this page WAITING_FOR_CHECK_IN is set by SendQuestionnaire_ReloadAppointment. The
        /// result decides between the completed and waiting screens.
        /// </summary>
        private List<JobViewModel> GetWaitingForCheckInJobs()
        {
            return GetAllJobs().Where(j => j.Task.DeliveryStatus == DeliveryStatus.WAITING_FOR_CHECK_IN).ToList();
        }

        /// <summary>
        /// Runs after every job callback. The screen state only changes once nothing is
        /// IS_PROCESSING. Failures take priority over waiting-for-check-in, and the completed state
        /// needs both lists to be empty.
        /// </summary>
        private void CheckAllDeliveries()
        {
            // These helpers each rebuild the full job list, so the three lists and the percentage
            // are computed from separate snapshots taken one after another within this call.
            List<JobViewModel> processingJobs = GetProcessingJobs();
            List<JobViewModel> failedJobs = GetFaliedJobs();
            List<JobViewModel> waitingForCheckIns = GetWaitingForCheckInJobs();
            float percentDone = GetPercentDone();

            // Progress updates on every call, even while jobs are still processing, so the bar
            // moves as each job settles. Example: 15 jobs with 6 COMPLETED sets 0.4.
            HumanLayer.SetProgress(percentDone);

            // While anything is IS_PROCESSING the screen keeps its state. The callback of the last
            // job to settle is the one that chooses the final state.
            if (processingJobs.Count == 0)
            {
                if (failedJobs.Count == 0)
                {
                    // Here an empty patient-info queue also allows the invitation. This differs
                    // from SendFiles, which requires a completed patient-info job. The check also
                    // sits under "no failures", so one failed job anywhere holds back the
                    // invitation.
                    if (AthenaPatientInfoJobs.Count == 0
                    || AthenaPatientInfoJobs.Any(j => j.Task.DeliveryStatus == DeliveryStatus.COMPLETED))
                    {
                        // This only excludes COMPLETED. It is safe here because processingJobs is
                        // empty, which means no invitation job can be IS_PROCESSING.
                        if (AthenaPortalInvitationJobs.Any(j =>
                            j.Task.DeliveryStatus != DeliveryStatus.COMPLETED))
                        {
                            SendAthenaPortalInvitation(AthenaPortalInvitationJobs.First());
                        }
                    }

                    // The waiting list was taken at the top of this call, before any invitation
                    // started just above. An invitation started here is IS_PROCESSING, and its own
                    // callback calls this method again when it settles.
                    if (waitingForCheckIns.Count == 0)
                    {
                        HumanLayer.ChangeUiToCompleted();
                    }
                    else
                    {
                        HumanLayer.ChangeUiToWaitingForCheckIn();
                        LogWaitingForCheckIn();
                    }
                }
                else
                {
                    // Failure takes precedence even when other jobs are waiting for check-in. The
                    // send button then runs SendFiles, which retries the failed jobs and the
                    // waiting questionnaire and assessment jobs.
                    HumanLayer.ChangeUiToFailed();
                    LogFailedDeliveries();
                }
            }
        }

        /// <summary>
        /// Logs all completed form names of the main survey and its other surveys, sorted, as one
        /// comma-separated string. The Trim calls remove the leading ", " left by the empty seed.
        /// </summary>
        private void LogCompletedForms()
        {
            // ToList copies the main survey's forms, so AddRange below extends the copy and leaves
            // the survey's own collection unchanged.
            List<PelvomexForm> list = _options.Survey.CompletedForms.ToList();
            foreach (var VARIABLE in _options.Survey.OtherSurveys)
            {
                list.AddRange(VARIABLE.CompletedForms.ToList());
            }

            // Example: forms named B, A and C are sorted to A, B, C. The fold from the empty seed
            // gives ", A, B, C", and the two Trim calls turn that into "A, B, C".
            EventLogger.LogEvent(GetType().Name + " CompletedForms",
                new Dictionary<string, string>
                {
                    {
                        "CompletedForms",
                        list.OrderBy(f => f.Assessment.AssessmentName)
                            .Aggregate("", (current, next) => current + ", " + next.Assessment.AssessmentName)
                            .Trim(',')
                            .Trim()
                    }
                });
        }

        /// <summary>
        /// Uses the same sort-and-fold as LogCompletedForms, over the AssessmentName of the failed
        /// jobs instead of form names.
        /// </summary>
        private void LogFailedDeliveries()
        {
            EventLogger.LogError(GetType().Name + " CheckAllDeliveries FAILED",
                new Dictionary<string, string>
                {
                    {
                        "Failed",
                        GetFaliedJobs().OrderBy(j => j.Task.AssessmentName)
                            .Aggregate("", (current, next) => current + ", " + next.Task.AssessmentName)
                            .Trim(',')
                            .Trim()
                    }
                });
        }

        /// <summary>
        /// Logged through LogError although waiting for check-in is shown on screen as its own
        /// state and not as a failure.
        /// </summary>
        private void LogWaitingForCheckIn()
        {
            EventLogger.LogError(GetType().Name + " CheckAllDeliveries WAITING_FOR_CHECK_IN",
                new Dictionary<string, string>
                {
                    {
                        "Waiting",
                        GetWaitingForCheckInJobs().OrderBy(j => j.Task.AssessmentName)
                            .Aggregate("", (current, next) => current + ", " + next.Task.AssessmentName)
                            .Trim(',')
                            .Trim()
                    }
                });
        }

        /// <summary>
        /// Overload for Athena responses. A null ResponseString is logged as an empty string, so
        /// the dictionary never holds a null value.
        /// </summary>
        private void LogError(string eventName, AthenaServerResponse athenaServerResponse)
        {
            EventLogger.LogError(GetType().Name + " " + eventName,
                new Dictionary<string, string>
                {
                    {"StatusCode", athenaServerResponse.Code.ToString()},
                    {"ResponseString", athenaServerResponse.ResponseString ?? ""}
                });
        }

        /// <summary>
        /// Same two fields for responses typed as ServerResponse. Overload resolution on the
        /// argument's static type picks between the two LogError methods.
        /// </summary>
        private void LogError(string eventName, ServerResponse serverResponse)
        {
            EventLogger.LogError(GetType().Name + " " + eventName,
                new Dictionary<string, string>
                {
                    { "StatusCode", serverResponse.Code.ToString() },
                    { "ResponseString", serverResponse.ResponseString ?? "" }
                });
        }

        /// <summary>
        /// Uses the caller's done callback when one was given; otherwise it restarts login.
        /// </summary>
        private void DoneButtonClick()
        {
            // A caller-supplied callback replaces the default of restarting login, so the
            // embedding flow decides where the user goes next.
            if (_options.DoneCallback != null)
            {
                _options.DoneCallback();
            }
            else
            {
                Utils.App.InitiateLoginProcess(false);
            }
        }

        /// <summary>
        /// Logs which jobs are failed or waiting before retrying. SendFiles then applies the
        /// internet check and restarts whatever is in a retryable status.
        /// </summary>
        private void SendButtonClick()
        {
            EventLogger.LogEvent(GetType().Name + " SendButtonClick", new Dictionary<string, string>
            {
                {
                    "Failed",
                    GetFaliedJobs()
                        .OrderBy(j => j.Task.AssessmentName)
                        .Aggregate("", (current, next) => current + ", " + next.Task.AssessmentName).Trim(',').Trim()
                },
                {
                    "Waiting",
                    GetWaitingForCheckInJobs()
                        .OrderBy(j => j.Task.AssessmentName)
                        .Aggregate("", (current, next) => current + ", " + next.Task.AssessmentName).Trim(',').Trim()
                }
            });

            SendFiles();
        }

        /// <summary>
        /// Fraction of completed jobs, from 0 to 1. For example, 3 completed out of 12 gives 0.25.
        /// Waiting and failed jobs count as not done.
        /// </summary>
        private float GetPercentDone()
        {
            // totalJobs is a float, so the division below is not integer division. With two ints,
            // 3 / 12 would give 0 instead of 0.25.
            float totalJobs = GetAllJobs().Count;
            return (GetAllJobs().Count(j => j.Task.DeliveryStatus == DeliveryStatus.COMPLETED)) / totalJobs;
        }

        /// <summary>
        /// Back navigation is blocked while this page is visible and released when it goes away.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // DisableBackButton is a static flag on Utils, not page state. OnDisappearing clears
            // it, so leaving the page by any route releases back navigation again.
            Utils.DisableBackButton = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Cleared after the base call, mirroring OnAppearing, which sets it after its base
            // call.
            Utils.DisableBackButton = false;
        }

        /// <summary>
        /// PDF path for patient-admin documents. The job is marked IS_PROCESSING before rendering
        /// starts, so a SendFiles call made before the render finishes skips it.
        /// </summary>
        private void SendAthenaFormPatientAdminDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaFormPatientAdminDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // The template settings come from the form's DeliveryOption. ConvertHtmlToPdf fills
            // the template with the form's substitutions.
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Form.DeliveryOption.FileName,
                    job.Task.Form.DeliveryOption.EmailSubject,
                    job.Task.Form.DeliveryOption.TemplateName);
            // The lambda runs on the main thread after the render returned 200, and data holds the
            // base64 PDF from the response.
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                // ADMIN is the fallback used when the task's delivery type is some other class
                // than a patient-admin delivery.
                var docsubclass = AthenaPatientAdminDocumentSubclass.ADMIN.ToString();
                var internalNote = job.Task.AssessmentName.ToString();
                // A non-empty Note on the delivery type replaces the assessment name as the
                // internal note.
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaPatientAdminDocumentDelivery
                    athenaPatientAdminDocumentDelivery)
                {
                    docsubclass = athenaPatientAdminDocumentDelivery.DocumentSubclass.ToString();
                }

                AthenaServices.PostPatientAdminDocument(
                    internalNote,
                    data,
                    docsubclass,
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostPatientAdminDocument {2}",
                            GetType().Name,
                            "SendAthenaFormPatientAdminDocument",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostPatientAdminDocument {2}",
                            GetType().Name,
                            "SendAthenaFormPatientAdminDocument",
                            r.Code));
                        // Status changes and CheckAllDeliveries run on the main thread because
                        // they update bound UI and the shared queues.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Utils.LOG("PostPatientAdminDocument " +
                                      job.Task.AssessmentName +
                                      " " +
                                      r.ResponseString);

                            // Only a 200 counts as success. Any other code, including other 2xx
                            // codes, marks the job FAILED, and the send button can retry it.
                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaFormPatientAdminDocument AthenaServices.PostPatientAdminDocument",
                                    r);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            // Runs for both outcomes, so progress and the screen state are
                            // recomputed every time this job settles.
                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// Same render-then-post steps as the patient-admin send, posted with PostDocument and
        /// using ADMIN_CONSENT as the fallback subclass.
        /// </summary>
        private void SendAthenaFormDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaFormDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Form.DeliveryOption.FileName,
                    job.Task.Form.DeliveryOption.EmailSubject,
                    job.Task.Form.DeliveryOption.TemplateName);
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                // The default subclass is used unless the delivery is an AthenaDocumentDelivery.
                var docsubclass = "ADMIN_CONSENT";
                var internalNote = job.Task.AssessmentName.ToString();
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaDocumentDelivery athenaDocumentDelivery)
                {
                    docsubclass = athenaDocumentDelivery.DocumentSubclass.ToString();
                }

                // The response body is written to the local log below, but only its Code decides
                // between COMPLETED and FAILED.
                AthenaServices.PostDocument(
                    internalNote,
                    data,
                    docsubclass,
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendAthenaFormDocument",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendAthenaFormDocument",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Utils.LOG("PostDocument " + job.Task.AssessmentName + " " + r.ResponseString);

                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaFormDocument AthenaServices.PostDocument", r);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// Survey-level variant. The template comes from job.Task.Survey.DeliveryOption because the
        /// task was built from the survey rather than from one form.
        /// </summary>
        private void SendAthenaSurveyDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaSurveyDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Survey.DeliveryOption.FileName,
                    job.Task.Survey.DeliveryOption.EmailSubject,
                    job.Task.Survey.DeliveryOption.TemplateName);
            // ConvertHtmlToPdf uses the survey's substitutions whenever the task has no Form, so
            // this PDF shows survey-wide values.
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                var docsubclass = "ADMIN_CONSENT";
                var internalNote = job.Task.AssessmentName.ToString();
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaDocumentDelivery athenaDocumentDelivery)
                {
                    docsubclass = athenaDocumentDelivery.DocumentSubclass.ToString();
                }

                AthenaServices.PostDocument(
                    internalNote,
                    data,
                    docsubclass,
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendAthenaSurveyDocument",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendAthenaSurveyDocument",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Utils.LOG("PostDocument " + job.Task.AssessmentName + " " + r.ResponseString);

                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaSurveyDocument AthenaServices.PostDocument", r);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// async void lets SendFiles call it through ForEach. Control returns to SendFiles at the
        /// first await, so the next job starts while the photo file is being read.
        /// </summary>
        private async void SendAthenaPatientAdminPhoto(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaPatientAdminPhoto",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // Fixed to INSURANCECARD instead of being read from the delivery type.
            // DecideAndAddToQueue routes only that subclass into this queue.
            AthenaPatientAdminDocumentSubclass docsubclass = AthenaPatientAdminDocumentSubclass.INSURANCECARD;
            string internalNote;
            // Reads the file named by the single measurement on the copy form built in
            // DecideAndAddToQueue.
            var base64PhotoData = await GetBase64PhotoData(job);

            // A missing file fails the job without any network call. CheckAllDeliveries is still
            // called so the screen can reach a final state.
            if (base64PhotoData == null)
            {
                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                CheckAllDeliveries();
                return;
            }

            // item1 is the base64 image that is uploaded, and item2 is the file handle kept so the
            // file can be deleted after a 200.
            var (item1, item2) = base64PhotoData;

            internalNote = job.Task.AssessmentName.ToString();
            if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
            {
                internalNote = job.Task.AthenaDeliveryType.Note;
            }
            AthenaServices.PostPatientAdminDocument(
                internalNote,
                item1,
                docsubclass.ToString(),
                _options.Survey.AthenaApiData,
                athResp =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostPatientAdminDocument {2}",
                        GetType().Name,
                        "SendAthenaPatientAdminPhoto",
                        athResp.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.PostPatientAdminDocument {2}",
                        GetType().Name,
                        "SendAthenaPatientAdminPhoto",
                        athResp.Code));
                    // The lambda is async so the delete can be awaited before COMPLETED is set.
                    // CheckAllDeliveries therefore runs after both the delete and the status
                    // change.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (athResp.Code == 200)
                        {
                            // The local photo is only deleted after a 200. A failed send keeps the
                            // file so a retry can read it again.
                            await item2.DeleteAsync();
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAthenaPatientAdminPhoto AthenaServices.PostPatientAdminDocument", athResp);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// Same steps as the patient-admin photo send, but posted with PostEncounterDocument and
        /// the fixed IMAGEDOC subclass, the only encounter subclass routed to this queue.
        /// </summary>
        private async void SendAthenaEncounterPhoto(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaEncounterPhoto",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            AthenaEncounterDocumentSubclass docsubclass = AthenaEncounterDocumentSubclass.IMAGEDOC;
            string internalNote;
            var base64PhotoData = await GetBase64PhotoData(job);

            if (base64PhotoData == null)
            {
                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                CheckAllDeliveries();
                return;
            }

            var (item1, item2) = base64PhotoData;

            internalNote = job.Task.AssessmentName.ToString();
            if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
            {
                internalNote = job.Task.AthenaDeliveryType.Note;
            }
            AthenaServices.PostEncounterDocument(
                internalNote,
                item1,
                docsubclass.ToString(),
                _options.Survey.AthenaApiData,
                athResp =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                        GetType().Name,
                        "SendAthenaEncounterPhoto",
                        athResp.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                        GetType().Name,
                        "SendAthenaEncounterPhoto",
                        athResp.Code));
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (athResp.Code == 200)
                        {
                            await item2.DeleteAsync();
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAthenaEncounterPhoto AthenaServices.PostEncounterDocument", athResp);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// Licence upload: no note and no subclass, only the base64 image of the form's first PHOTO
        /// measurement, and the local file is deleted after a 200.
        /// </summary>
        private async void SendAthenaDriversLicense(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaDriversLicense",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            var base64PhotoData = await GetBase64PhotoData(job);

            if (base64PhotoData == null)
            {
                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                CheckAllDeliveries();
                return;
            }

            var (item1, item2) = base64PhotoData;

            // PostDriversLicense receives just the image and the API data. The assessment name
            // appears only in the logs.
            AthenaServices.PostDriversLicense(
                item1,
                _options.Survey.AthenaApiData,
                athResp =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostDriversLicense {2}",
                        GetType().Name,
                        "SendAthenaDriversLicense",
                        athResp.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.PostDriversLicense {2}",
                        GetType().Name,
                        "SendAthenaDriversLicense",
                        athResp.Code));
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (athResp.Code == 200)
                        {
                            await item2.DeleteAsync();
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAthenaDriversLicense AthenaServices.PostDriversLicense", athResp);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// Clinical-document send. Unlike the other PDF sends, it also passes an integer template
        /// id to PostClinicalDocument.
        /// </summary>
        private void SendAthenaFormClinicalDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaFormClinicalDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Form.DeliveryOption.FileName,
                    job.Task.Form.DeliveryOption.EmailSubject,
                    job.Task.Form.DeliveryOption.TemplateName);
            
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                var subclass = "CLINICALDOCUMENT";
                // Default template id used when the delivery type is not a clinical-document
                // delivery. It is otherwise taken from DocumentTypeId.
                var templateId = 386224;
                var internalNote = job.Task.AssessmentName.ToString();
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaClinicalDocumentDelivery athenaClinicalDocumentDelivery)
                {
                    subclass = athenaClinicalDocumentDelivery.DocumentSubclass.ToString();
                    // Subclass and template id both come from the delivery when it is a
                    // clinical-document delivery; otherwise both defaults above stay in place.
                    templateId = (int) athenaClinicalDocumentDelivery.DocumentTypeId;
                }

                AthenaServices.PostClinicalDocument(
                    internalNote,
                    data,
                    subclass,
                    templateId,
                    _options.Survey.AthenaApiData,
                    athResp =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostClinicalDocument {2}",
                            GetType().Name,
                            "SendAthenaFormClinicalDocument",
                            athResp.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostClinicalDocument {2}",
                            GetType().Name,
                            "SendAthenaFormClinicalDocument",
                            athResp.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (athResp.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaFormClinicalDocument AthenaServices.PostClinicalDocument",
                                    athResp);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// PDF of one form posted to the encounter. PATIENTHISTORY is the fallback subclass when
        /// the task's delivery type is not an encounter-document delivery.
        /// </summary>
        private void SendAthenaFormEncounterDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaFormEncounterDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Form.DeliveryOption.FileName,
                    job.Task.Form.DeliveryOption.EmailSubject,
                    job.Task.Form.DeliveryOption.TemplateName);
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                var subclass = "PATIENTHISTORY";
                var internalNote = job.Task.AssessmentName.ToString();
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaEncounterDocumentDelivery
                    encounterDocumentDelivery)
                {
                    subclass = encounterDocumentDelivery.DocumentSubclass.ToString();
                }

                AthenaServices.PostEncounterDocument(
                    internalNote,
                    data,
                    subclass,
                    _options.Survey.AthenaApiData,
                    athResp =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                            GetType().Name,
                            "SendAthenaFormEncounterDocument",
                            athResp.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                            GetType().Name,
                            "SendAthenaFormEncounterDocument",
                            athResp.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (athResp.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaFormEncounterDocument AthenaServices.PostEncounterDocument",
                                    athResp);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// Survey-level encounter PDF. The template comes from the survey's DeliveryOption, and
        /// subclass and Note come from the task's delivery type when it is set.
        /// </summary>
        private void SendAthenaSurveyEncounterDocument(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaSurveyEncounterDocument",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Survey.DeliveryOption.FileName,
                    job.Task.Survey.DeliveryOption.EmailSubject,
                    job.Task.Survey.DeliveryOption.TemplateName);
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                var subclass = "PATIENTHISTORY";
                var internalNote = job.Task.AssessmentName.ToString();
                // Survey-level jobs may have no Athena delivery type, so this is the only send
                // path that checks for null before reading Note.
                if (job.Task.AthenaDeliveryType != null)
                {
                    if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                    {
                        internalNote = job.Task.AthenaDeliveryType.Note;
                    }
                    if (job.Task.AthenaDeliveryType is AthenaEncounterDocumentDelivery athenaEncounterDocumentDelivery)
                    {
                        subclass = athenaEncounterDocumentDelivery.DocumentSubclass.ToString();
                    }
                }
                // Called whether or not the delivery type was null. The defaults for subclass and
                // note cover the null case.
                AthenaServices.PostEncounterDocument(
                    internalNote,
                    data,
                    subclass,
                    _options.Survey.AthenaApiData,
                    athResp =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                            GetType().Name,
                            "SendAthenaSurveyEncounterDocument",
                            athResp.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostEncounterDocument {2}",
                            GetType().Name,
                            "SendAthenaSurveyEncounterDocument",
                            athResp.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (athResp.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendAthenaSurveyEncounterDocument AthenaServices.PostEncounterDocument",
                                    athResp);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// Appointment notes skip PDF rendering. The note text chosen at routing time is posted as
        /// it is.
        /// </summary>
        private void SendAthenaAppointmentNote(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaAppointmentNote",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // Reads the note under the same key that DecideAndAddToQueue wrote, so renaming the
            // key in one place requires renaming it in the other.
            string note = job.Task.Extras["AthenaAppointmentNote"];

            Utils.LOG("SendAthenaAppointmentNote: " + note);
            AthenaServices.AddAppointmentNote(_options.Survey.AthenaApiData, note,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.AddAppointmentNote {2}",
                        GetType().Name,
                        "SendAthenaAppointmentNote",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.AddAppointmentNote {2}",
                        GetType().Name,
                        "SendAthenaAppointmentNote",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (r.Code == 200)
                        {
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAthenaAppointmentNote AthenaServices.AddAppointmentNote", r);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// Maps the form to a field dictionary with the delivery's FormMappingFunction and sends it
        /// with UpdatePatient.
        /// </summary>
        private void SendAthenaPatientInfo(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaPatientInfo",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // The cast assumes patient-info jobs are only ever built from
            // AthenaPatientInfoDelivery, which DecideAndAddToQueue ensures.
            Dictionary<string, string> jArray = ((AthenaPatientInfoDelivery) job.Task.AthenaDeliveryType).FormMappingFunction(job.Task.Form);
            Utils.LOGS(jArray);
            AthenaServices.UpdatePatient(_options.Survey.AthenaApiData, jArray, r =>
            {
                EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.UpdatePatient {2}",
                    GetType().Name,
                    "SendAthenaPatientInfo",
                    r.Code));
                Utils.LOG(string.Format("{0} {1} AthenaServices.UpdatePatient {2}",
                    GetType().Name,
                    "SendAthenaPatientInfo",
                    r.Code));
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (r.Code == 200)
                    {
                        // A COMPLETED patient-info job is what SendFiles and CheckAllDeliveries
                        // look for before they start the portal invitation.
                        job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                    }
                    else
                    {
                        LogError("SendAthenaPatientInfo AthenaServices.UpdatePatient", r);
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                    }

                    CheckAllDeliveries();
                });
            });
        }

        /// <summary>
        /// In this page it is called from SendFiles and CheckAllDeliveries, not from the per-queue
        /// loop. Its fields are built by the invitation delivery's own FormMappingFunction.
        /// </summary>
        private void SendAthenaPortalInvitation(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaPortalInvitation",
                job.Task.AssessmentName));

            // IS_PROCESSING here keeps the trigger in SendFiles from sending the job again while
            // the request is open, and it holds back CheckAllDeliveries' final state until the
            // reply.
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            Dictionary<string, string> jArray =
                ((AthenaPortalInvitationDelivery) job.Task.AthenaDeliveryType).FormMappingFunction(job.Task.Form);
            Utils.LOGS(jArray);
            AthenaServices.SendPortalInvitation(_options.Survey.AthenaApiData, jArray,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.SendPortalInvitation {2}",
                        GetType().Name,
                        "SendAthenaPortalInvitation",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.SendPortalInvitation {2}",
                        GetType().Name,
                        "SendAthenaPortalInvitation",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (r.Code == 200)
                        {
                            // With a single invitation job, COMPLETED makes both trigger
                            // conditions false, so it is not sent again.
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAthenaPortalInvitation AthenaServices.SendPortalInvitation", r);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// Loads the photo whose path is stored in the first measurement's Value and returns it as
        /// base64 together with the file handle. The handle is returned so the local file can be
        /// deleted after a successful upload. A null result means the file was missing.
        /// </summary>
        private static async Task<Tuple<string, IFile>> GetBase64PhotoData(JobViewModel job)
        {
            // The path is the Value of the first measurement, which is the only measurement on the
            // copy forms built for photo jobs. A null file is treated as not found.
            IFile file = await PCLStorage.FileSystem.Current.GetFileFromPathAsync(job.Task.Form.Assessment.Measurements[0].Value);

            if (file == null)
            {
                EventLogger.LogError("AthenaFormsDonePage.GetBase64PhotoData FileNotFound");
                return null;
            }
            
            // await using disposes the stream when the method returns, after the bytes have been
            // read and encoded.
            await using var fileStream = await file.OpenAsync(FileAccess.Read);
            // Length / 1000.0 logs decimal kilobytes. Example: a 250000-byte file is logged as
            // 250.
            Utils.LOG($"{job.Task.Form.Assessment.Measurements[0].Value} is {fileStream.Length / 1000.0} kb");
            var fileByteArray = new byte[fileStream.Length];
            // The whole file is read into memory at once. The cast to int limits this to files
            // below 2 GB.
            await fileStream.ReadAsync(fileByteArray, 0, (int) fileStream.Length);
            // Base64 turns every 3 bytes into 4 characters, so a 3000-byte photo becomes a
            // 4000-character string in memory next to the byte array.
            var base64PhotoData = new Tuple<string, IFile>(Convert.ToBase64String(fileByteArray), file);
            
            return base64PhotoData;
        }

        private void SendAssessment(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAssessment",
                job.Task.AssessmentName));

            // Started in the same SendFiles pass as the Athena jobs. It does not wait for them,
            // and they do not wait for it.
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);

            // The assessment is pushed with the impersonation token from the survey's API data,
            // not through the Athena services.
            PelvomexService.ObjectCalls.PushAssessment(
                job.Task.Form.Assessment.GetAsJsonObject(),
                _options.Survey.AthenaApiData.ImpersonationUserToken,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} ImpersonationService.UpsertAssessment {2}",
                        GetType().Name,
                        "SendAssessment",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} ImpersonationService.UpsertAssessment {2}",
                        GetType().Name,
                        "SendAssessment",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // A failed push shows the whole screen as failed, even when every Athena
                        // delivery succeeded, because GetFaliedJobs covers assessment jobs too.
                        if (r.Code == 200)
                        {
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            LogError("SendAssessment ImpersonationService.UpsertAssessment", r);
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        CheckAllDeliveries();
                    });
                });
        }

        /// <summary>
        /// File path for TRAC forms. ConvertHtmlToPdf is not used here; the form's DeliveryOption
        /// and substitutions go straight to ServiceBridge.SendSingleFile.
        /// </summary>
        private void SendRegularFile(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendRegularFile",
                job.Task.AssessmentName));

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);
            // GetPdfSubs is the same substitution source that ConvertHtmlToPdf uses for form jobs.
            JObject pdfSubs = job.Task.Form.GetPdfSubs();

            ServiceBridge.SendSingleFile(
                job.Task.Form.DeliveryOption,
                pdfSubs, r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} ServiceBridge.SendSingleFile2 {2}",
                        GetType().Name,
                        "SendRegularFile",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} ServiceBridge.SendSingleFile2 {2}",
                        GetType().Name,
                        "SendRegularFile",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                LogError("SendRegularFile ServiceBridge.SendSingleFile2", r);
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        }
                    );
                });
        }

        /// <summary>
        /// Renders the template to a base64 PDF and passes it to the callback on the main thread.
        /// When both are set, the form's substitutions win over the survey's. On failure the job is
        /// marked FAILED here, and the callback is never called.
        /// </summary>
        private void ConvertHtmlToPdf(SendGridTemplate template, JobViewModel job, Action<string> callback)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "ConvertHtmlToPdf",
                job.Task.AssessmentName));

            // Starts as an empty object, so a task with neither Survey nor Form is still rendered,
            // with no substitutions.
            JObject subs = new JObject();
            if (job.Task.Survey != null)
            {
                subs = job.Task.Survey.GetPdfSubs();
            }

            // Example: a form job whose Survey is also set ends up with the form's substitutions
            // only. The survey's are built first and then replaced, not merged.
            if (job.Task.Form != null)
            {
                subs = job.Task.Form.GetPdfSubs();
            }

            Utils.LOGS(subs);
            ServiceBridge.ConvertHtmlToPdf(template, subs, resp =>
            {
                EventLogger.LogEvent(string.Format("{0} {1} ServiceBridge.ConvertHtmlToPdf {2}",
                    GetType().Name,
                    "ConvertHtmlToPdf",
                    resp.Code));
                Utils.LOG(string.Format("{0} {1} ServiceBridge.ConvertHtmlToPdf {2}",
                    GetType().Name,
                    "ConvertHtmlToPdf",
                    resp.Code));
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (resp.Code == 200)
                    {
                        var json = JsonConvert.DeserializeObject<JObject>(resp.ResponseString);
                        // The base64 PDF is expected in the "pdfBase64" field of the response
                        // JSON.
                        string data = json["pdfBase64"].ToString();
                        // The callback runs on the main thread, so the send methods can read job
                        // state and start their Athena call without switching threads.
                        callback(data);
                    }
                    else
                    {
                        // On failure CheckAllDeliveries runs here, because the caller's callback,
                        // which would normally call it, is not invoked.
                        LogError($"{"ConvertHtmlToPdf"} ServiceBridge.ConvertHtmlToPdf {job.Task.AssessmentName}"

                            , resp);
                        job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        CheckAllDeliveries();
                    }
                });
            });
        }

        /// <summary>
        /// Questionnaire flow. When the encounter already has a screener whose TemplateId matches,
        /// the PDF and answers are pushed against it. When no screener matches, the questionnaire
        /// is activated first and the screeners are fetched again. When there is no encounter yet,
        /// the appointment is reloaded. The job stays IS_PROCESSING across all these hops until a
        /// terminal status is set.
        /// </summary>
        private void SendAthenaQuestionnaire(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendAthenaQuestionnaire",
                job.Task.AssessmentName));

            // Also reached from SendQuestionnaire_ReloadAppointment after a reload found an
            // encounter. In that case the job is already IS_PROCESSING, and setting it again is
            // harmless.
            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);

            // An encounter id of 0 means the appointment has no encounter yet, so the screener
            // lookup is skipped. The appointment is reloaded first, since the encounter can appear
            // once the patient is checked in.
            if (_options.Survey.AthenaApiData.Appointment.Encounterid != 0)
            {
                // The lookup uses the appointment currently held in AthenaApiData, which a reload
                // for another questionnaire job may have just replaced.
                AthenaServices.GetScreenersForEncounter(
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.GetScreenersForEncounter {2}",
                            GetType().Name,
                            "SendAthenaQuestionnaire",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.GetScreenersForEncounter {2}",
                            GetType().Name,
                            "SendAthenaQuestionnaire",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (r.Code == 200)
                            {
                                var container =
                                    AthenaQuestionnaireScreenersContainer.FromJson(r.ResponseString);
                                // Stays 0 when the delivery type is neither questionnaire kind. In
                                // that case only a screener whose TemplateId is 0 would match.
                                var templateId = 0;

                                if (job.Task.AthenaDeliveryType is AthenaQuestionnaireDelivery
                                    athenaQuestionnaireDelivery)
                                {
                                    templateId = athenaQuestionnaireDelivery.TemplateId;
                                }
                                else if (job.Task.AthenaDeliveryType is AthenaScoreOnlyQuestionnaireDelivery
                                    athenaScoreOnlyQuestionnaireDelivery)
                                {
                                    templateId = athenaScoreOnlyQuestionnaireDelivery.TemplateId;
                                }

                                // An empty screener list and a list without a matching TemplateId
                                // lead to the same activation step.
                                if (container.QuestionnaireScreeners.Count != 0)
                                {
                                    // Example: with TemplateId 42 on the delivery and screeners
                                    // for templates 17 and 42, the 42 screener is chosen. If two
                                    // screeners share 42, the first one in the list is used.
                                    var qs = container.QuestionnaireScreeners
                                       .FirstOrDefault(q => q.TemplateId == templateId);
                                    if (qs != null)
                                    {
                                        SendQuestionnaire_PushQuestionsAndDocument(
                                            qs,
                                            job);
                                    }
                                    else
                                    {
                                        SendQuestionnaire_ActivateQuestionnaire(job);
                                    }
                                }
                                else
                                {
                                    SendQuestionnaire_ActivateQuestionnaire(job);
                                }
                            }
                            else
                            {
                                // A failed lookup fails the job directly, without trying
                                // activation or a reload.
                                EventLogger.LogError(
                                    GetType().Name + " SendAthenaQuestionnaire AthenaServices.GetScreenersForEncounter",
                                    new Dictionary<string, string>
                                    {
                                        {"StatusCode", r.Code.ToString()},
                                        {"ResponseString", r.ResponseString ?? ""}
                                    });
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                                CheckAllDeliveries();
                            }
                        });
                    });
            }
            else
            {
                EventLogger.LogEvent(string.Format("{0} {1} NO ENCOUNTER ID {2}",
                    GetType().Name,
                    "SendAthenaQuestionnaire",
                    job.Task.AssessmentName));
                // The job stays IS_PROCESSING while the appointment is fetched, so
                // CheckAllDeliveries cannot finish the screen during the reload.
                SendQuestionnaire_ReloadAppointment(job);
            }
        }

        /// <summary>
        /// Uploads the rendered PDF with PostDocument. The returned "documentid" is needed to
        /// attach the questionnaire, so the questionnaire push only happens after a 200 from this
        /// upload.
        /// </summary>
        private void SendQuestionnaire_PushQuestionsAndDocument(AthenaQuestionnaireScreener qs,
            JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendQuestionnaire_PushQuestionsAndDocument",
                job.Task.AssessmentName));

            // The questionnaire PDF uses the form's own template settings, the same source as the
            // form document sends.
            SendGridTemplate pdfTemplate =
                SendGridTemplateManager.GetPhiPdfTemplate(job.Task.Form.DeliveryOption.FileName,
                    job.Task.Form.DeliveryOption.EmailSubject,
                    job.Task.Form.DeliveryOption.TemplateName);
            ConvertHtmlToPdf(pdfTemplate, job, data =>
            {
                // Defaults to the ADMIN subclass. It is only overridden when the delivery type is
                // a patient-admin document delivery, which is not the case for the questionnaire
                // types routed here.
                var docsubclass = AthenaPatientAdminDocumentSubclass.ADMIN.ToString();
                var internalNote = job.Task.AssessmentName.ToString();
                if (! string.IsNullOrEmpty(job.Task.AthenaDeliveryType.Note))
                {
                    internalNote = job.Task.AthenaDeliveryType.Note;
                }
                if (job.Task.AthenaDeliveryType is AthenaPatientAdminDocumentDelivery
                    athenaPatientAdminDocumentDelivery)
                {
                    docsubclass = athenaPatientAdminDocumentDelivery.DocumentSubclass.ToString();
                }

                AthenaServices.PostDocument(
                    internalNote,
                    data,
                    docsubclass,
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionsAndDocument",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PostDocument {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionsAndDocument",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Utils.LOG("PostDocument " + job.Task.AssessmentName + " " + r.ResponseString);

                            if (r.Code == 200)
                            {
                                var json = JsonConvert.DeserializeObject<JObject>(r.ResponseString);
                                // The document id is read from the response JSON as text and
                                // passed on unchanged to the questionnaire push.
                                string docId = json["documentid"].ToString();
                                // The score is sent as a whole-number string, for example 12.6
                                // becomes "13" with "F0".
                                string score = job.Task.Form.QuestionHandler.GetScore(job.Task.Form.Assessment)
                                   .ToString("F0");
                                // The job is still IS_PROCESSING here.
                                // SendQuestionnaire_PushQuestionnaire sets its final status.
                                SendQuestionnaire_PushQuestionnaire(docId, score, qs, job);
                            }
                            else
                            {
                                EventLogger.LogError(
                                    GetType().Name +
                                    " SendQuestionnaire_PushQuestionsAndDocument AthenaServices.PostDocument",
                                    new Dictionary<string, string>
                                    {
                                        {"StatusCode", r.Code.ToString()},
                                        {"ResponseString", r.ResponseString ?? ""}
                                    });
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            // This also runs on success, while the job is still IS_PROCESSING. In
                            // that case it only refreshes progress and cannot finish the screen.
                            CheckAllDeliveries();
                        });
                    });
            });
        }

        /// <summary>
        /// Activation uses the template id as a string formatted with "F0", so it has no decimals.
        /// It stays an empty string for any other delivery type. On success the screeners are
        /// re-read rather than assumed, because only the lookup gives the QuestionnaireId needed
        /// for the push.
        /// </summary>
        private void SendQuestionnaire_ActivateQuestionnaire(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendQuestionnaire_ActivateQuestionnaire",
                job.Task.AssessmentName));

            string templateId = "";
            if (job.Task.AthenaDeliveryType is AthenaQuestionnaireDelivery athenaQuestionnaireDelivery)
            {
                // Example: a TemplateId of 42 becomes the string "42".
                templateId = athenaQuestionnaireDelivery.TemplateId.ToString("F0");
            }
            else if (job.Task.AthenaDeliveryType is AthenaScoreOnlyQuestionnaireDelivery
                athenaScoreOnlyQuestionnaireDelivery)
            {
                templateId = athenaScoreOnlyQuestionnaireDelivery.TemplateId.ToString("F0");
            }

            AthenaServices.ActivateQuestionnaire(
                templateId,
                _options.Survey.AthenaApiData,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.ActivateQuestionnaire {2}",
                        GetType().Name,
                        "SendQuestionnaire_ActivateQuestionnaire",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.ActivateQuestionnaire {2}",
                        GetType().Name,
                        "SendQuestionnaire_ActivateQuestionnaire",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (r.Code == 200)
                        {
                            // The job stays IS_PROCESSING across the second lookup and the pushes
                            // that follow it.
                            SendQuestionnaire_GetScreenersForEncounter(job);
                        }
                        else
                        {
                            EventLogger.LogError(GetType().Name + " SendQuestionnaire_ActivateQuestionnaire AthenaServices.ActivateQuestionnaire",new Dictionary<string, string>
                            {
                                {"StatusCode", r.Code.ToString()},
                                {"ResponseString", r.ResponseString ?? ""}
                            });
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            CheckAllDeliveries();
                        }
                    });
                });
        }

        /// <summary>
        /// Re-fetches the appointment and stores the first returned entry in the shared
        /// AthenaApiData. Every later questionnaire send reads that entry. If the refreshed
        /// appointment has an encounter id, the whole questionnaire flow restarts through
        /// SendAthenaQuestionnaire. If it still has none, the job is parked as WAITING_FOR_CHECK_IN
        /// instead of FAILED.
        /// </summary>
        private void SendQuestionnaire_ReloadAppointment(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendQuestionnaire_ReloadAppointment",
                job.Task.AssessmentName));

            // The fetch uses the appointment id currently stored in AthenaApiData.
            AthenaServices.GetAppointmentDetails(
                _options.Survey.AthenaApiData.Appointment.Appointmentid,
                _options.Survey.AthenaApiData,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.GetAppointmentDetails {2}",
                        GetType().Name,
                        "SendQuestionnaire_ReloadAppointment",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.GetAppointmentDetails {2}",
                        GetType().Name,
                        "SendQuestionnaire_ReloadAppointment",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (r.Code == 200)
                        {
                            // Index 0 is read without a count check, so a 200 reply is expected to
                            // hold at least one appointment.
                            var appointments = AthenaAppointment.ListFromJson(r.ResponseString);
                            // This replaces the appointment for the whole survey, not just for
                            // this job. Other questionnaire jobs that run later see the new
                            // encounter id without reloading.
                            _options.Survey.AthenaApiData.Appointment = appointments[0];

                            if (_options.Survey.AthenaApiData.Appointment.Encounterid != 0)
                            {
                                // Re-entering sets IS_PROCESSING again and now takes the screener
                                // path, because the stored encounter id is no longer 0.
                                SendAthenaQuestionnaire(job);
                            }
                            else
                            {
                                EventLogger.LogEvent(string.Format("{0} {1} NO ENCOUNTER ID {2}",
                                    GetType().Name,
                                    "SendQuestionnaire_ReloadAppointment",
                                    job.Task.AssessmentName));
                                // WAITING_FOR_CHECK_IN is not counted as failed.
                                // CheckAllDeliveries shows the check-in state for it, and
                                // SendFiles picks it up again on the next send.
                                job.SetDeliveryStatus(DeliveryStatus.WAITING_FOR_CHECK_IN);
                                CheckAllDeliveries();
                            }
                        }
                        else
                        {
                            EventLogger.LogError(
                                GetType().Name + " SendQuestionnaire_ReloadAppointment AthenaServices.GetAppointmentDetails",
                                new Dictionary<string, string>
                                {
                                    {"StatusCode", r.Code.ToString()},
                                    {"ResponseString", r.ResponseString ?? ""}
                                });
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            CheckAllDeliveries();
                        }
                    });
                });
        }

        /// <summary>
        /// Score-only deliveries send just the score. Full questionnaires also send every answer as
        /// the JArray built by the form's question handler.
        /// </summary>
        private void SendQuestionnaire_PushQuestionnaire(string docId, string score,
            AthenaQuestionnaireScreener sq, JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendQuestionnaire_PushQuestionnaire",
                job.Task.AssessmentName));

            // Both kinds send the score string and the QuestionnaireId of the matched screener.
            // The score-only kind sends nothing else.
            if (job.Task.AthenaDeliveryType is AthenaScoreOnlyQuestionnaireDelivery
                athenaScoreOnlyQuestionnaireDelivery)
            {
                AthenaServices.PushScoreOnlyQuestionnaire(
                    docId,
                    score,
                    sq.QuestionnaireId.ToString(),
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PushScoreOnlyQuestionnaire {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionnaire",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PushScoreOnlyQuestionnaire {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionnaire",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                EventLogger.LogError(
                                    GetType().Name +
                                    " SendQuestionnaire_PushQuestionnaire AthenaServices.PushScoreOnlyQuestionnaire",
                                    new Dictionary<string, string>
                                    {
                                        {"StatusCode", r.Code.ToString()},
                                        {"ResponseString", r.ResponseString ?? ""}
                                    });
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            // This is the last step of the questionnaire chain, so this call can
                            // move the screen to a final state once no other job is processing.
                            CheckAllDeliveries();
                        });
                    });
            }
            else
            {
                JArray qArray = job.Task.Form.QuestionHandler.GetJArrayForAthena(job.Task.Form.Assessment);
                // docId ties the answers to the PDF uploaded just before in
                // SendQuestionnaire_PushQuestionsAndDocument.
                AthenaServices.PushQuestionnaire(
                    docId,
                    score,
                    sq.QuestionnaireId.ToString(),
                    qArray,
                    _options.Survey.AthenaApiData,
                    r =>
                    {
                        EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.PushQuestionnaire {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionnaire",
                            r.Code));
                        Utils.LOG(string.Format("{0} {1} AthenaServices.PushQuestionnaire {2}",
                            GetType().Name,
                            "SendQuestionnaire_PushQuestionnaire",
                            r.Code));
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (r.Code == 200)
                            {
                                job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                            }
                            else
                            {
                                EventLogger.LogError(
                                    GetType().Name +
                                    " SendQuestionnaire_PushQuestionnaire AthenaServices.PushQuestionnaire",
                                    new Dictionary<string, string>
                                    {
                                        {"StatusCode", r.Code.ToString()},
                                        {"ResponseString", r.ResponseString ?? ""}
                                    });
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            }

                            CheckAllDeliveries();
                        });
                    });
            }
        }

        /// <summary>
        /// Second screener lookup, made after activation. Unlike the first lookup, it does not
        /// activate again when nothing matches; it fails the job instead. This keeps the
        /// activate-then-lookup cycle from looping.
        /// </summary>
        private void SendQuestionnaire_GetScreenersForEncounter(JobViewModel job)
        {
            EventLogger.LogEvent(string.Format("{0} {1} {2}",
                GetType().Name,
                "SendQuestionnaire_GetScreenersForEncounter",
                job.Task.AssessmentName));

            AthenaServices.GetScreenersForEncounter(
                _options.Survey.AthenaApiData,
                r =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1} AthenaServices.GetScreenersForEncounter {2}",
                        GetType().Name,
                        "SendQuestionnaire_GetScreenersForEncounter",
                        r.Code));
                    Utils.LOG(string.Format("{0} {1} AthenaServices.GetScreenersForEncounter {2}",
                        GetType().Name,
                        "SendQuestionnaire_GetScreenersForEncounter",
                        r.Code));
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (r.Code == 200)
                        {
                            var container = AthenaQuestionnaireScreenersContainer.FromJson(r.ResponseString);
                            // The template id is resolved the same way as in
                            // SendAthenaQuestionnaire, so both lookups look for the same screener.
                            var templateId = 0;

                            if (job.Task.AthenaDeliveryType is AthenaQuestionnaireDelivery
                                athenaQuestionnaireDelivery)
                            {
                                templateId = athenaQuestionnaireDelivery.TemplateId;
                            }
                            else if (job.Task.AthenaDeliveryType is AthenaScoreOnlyQuestionnaireDelivery
                                athenaScoreOnlyQuestionnaireDelivery)
                            {
                                templateId = athenaScoreOnlyQuestionnaireDelivery.TemplateId;
                            }

                            // Example: after template 42 was activated, a screener list that still
                            // lacks 42 fails the job here rather than activating again.
                            if (container.QuestionnaireScreeners.Count != 0 &&
                                container.QuestionnaireScreeners.FirstOrDefault(q => q.TemplateId == templateId) !=
                                null)
                            {
                                AthenaQuestionnaireScreener qs = container.QuestionnaireScreeners
                                   .FirstOrDefault(q => q.TemplateId == templateId);
                                SendQuestionnaire_PushQuestionsAndDocument(
                                    qs,
                                    job);
                            }
                            else
                            {
                                // This error entry carries status 200 along with the response
                                // body, which tells a missing screener apart from the non-200
                                // branch below.
                                EventLogger.LogError(
                                    GetType().Name +
                                    " SendQuestionnaire_GetScreenersForEncounter AthenaServices.GetScreenersForEncounter",
                                    new Dictionary<string, string>
                                    {
                                        {"StatusCode", r.Code.ToString()},
                                        {"ResponseString", r.ResponseString ?? ""}
                                    });
                                job.SetDeliveryStatus(DeliveryStatus.FAILED);
                                CheckAllDeliveries();
                            }
                        }
                        else
                        {
                            EventLogger.LogError(
                                GetType().Name + " SendQuestionnaire_GetScreenersForEncounter AthenaServices.GetScreenersForEncounter",
                                new Dictionary<string, string>
                                {
                                    {"StatusCode", r.Code.ToString()},
                                    {"ResponseString", r.ResponseString ?? ""}
                                });
                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                            CheckAllDeliveries();
                        }
                    });
                });
        }
    }
}
