/*
 * Uploads completed forms. ParseAndSend wraps each completed form of the main survey and of its
 * other surveys in a JobViewModel, then calls SendAssessment for each job whose status is not
 * processed or failed. SendAssessment marks the job as processing and pushes the assessment
 * through PelvomexService when an impersonation token exists, or through ServiceBridge otherwise.
 * On the main thread it then records completed for a 200 response, or logs an error and records
 * failed. Uploads are started one after another without waiting, and each result arrives by
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

using ZalriNor.Surveys;
using ZalriNor.Models;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Models.Other;

namespace ZalriNor.Views.Core.DonePages
{
    public static class SendProcessor
    {
        public static void ParseAndSend(FormsDonePageOptions options)
        {
            // The list is local, so the caller gets no handle on job states, and the null callback
            // passed below means no completion check runs.
            List<JobViewModel> assessmentJobs = new List<JobViewModel>();

            Action<PelvomexSurvey> processSurvey = survey =>
            {
                
                survey.CompletedForms.ForEach(form =>
                {
                    assessmentJobs.Add(new JobViewModel
                    {
                        PREFIX = "ASSESSMENT",
                        Task = new DeliveryTask(form)
                    });
                });
            };

            processSurvey(options.Survey);// ASsessment
            foreach(var otherSurvey in options.Survey.OtherSurveys)
            {
                processSurvey(otherSurvey);       // All the other surveys
            }

            // Process Assessments one at a time
            assessmentJobs
                .Where(j => j.Task.DeliveryStatus == DeliveryStatus.NOT_PROCESSED || j.Task.DeliveryStatus == DeliveryStatus.FAILED)
                .ForEach(job => SendAssessment(options, job, null));
        }

        public static void SendAssessment(FormsDonePageOptions options, JobViewModel job, Action checkAllDeliveries)
        {
            EventLogger.LogEvent($"{nameof(SendProcessor)} {nameof(SendAssessment)} {job.Task.Form.Assessment.AssessmentName}");

            job.SetDeliveryStatus(DeliveryStatus.IS_PROCESSING);

            // With a token, the assessment is sent as a JSON object along with that token; without
            // one, ServiceBridge receives the assessment object itself.
            if(options.Survey.ImpersonationToken != null)
            {
                PelvomexService.ObjectCalls.PushAssessment(job.Task.Form.Assessment.GetAsJsonObject(), options.Survey.ImpersonationToken, (resp) =>
                {
                    EventLogger.LogEvent($"{nameof(SendProcessor)} {nameof(SendAssessment)} ImpersonationService.UpsertAssessment {resp.Code}");

                    // Status changes raise property change notices, so they are applied on the
                    // main thread, where bound views read them.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Only 200 counts as success. Any other code, such as 201 or 500, is
                        // logged with its response body, where a null body is logged as empty, and
                        // the job is marked failed.
                        if (resp.Code == 200)
                        {
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            EventLogger.LogError($"{nameof(SendProcessor)} {nameof(SendAssessment)} ImpersonationService.UpsertAssessment", new Dictionary<string, string>
                            {
                                { "StatusCode", resp.Code.ToString() },
                                { "ResponseString", resp.ResponseString ?? "" }
                            });

                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        // Runs after either outcome; it can be null, as when called from
                        // ParseAndSend.
                        checkAllDeliveries?.Invoke();
                    });
                });
            }
            else
            {
                ServiceBridge.UpsertAssessment(job.Task.Form.Assessment, (resp) =>
                {
                    EventLogger.LogEvent($"{nameof(SendProcessor)} {nameof(SendAssessment)} ServiceBridge.UpsertAssessment {resp.Code}");

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (resp.Code == 200)
                        {
                            job.SetDeliveryStatus(DeliveryStatus.COMPLETED);
                        }
                        else
                        {
                            EventLogger.LogError($"{nameof(SendProcessor)} {nameof(SendAssessment)} ServiceBridge.UpsertAssessment", new Dictionary<string, string>
                            {
                                { "StatusCode", resp.Code.ToString() },
                                { "ResponseString", resp.ResponseString ?? "" }
                            });

                            job.SetDeliveryStatus(DeliveryStatus.FAILED);
                        }

                        // Same as in the token branch: runs after success or failure, and is
                        // skipped when null.
                        checkAllDeliveries?.Invoke();
                    });
                });
            }
        }
    }
}
