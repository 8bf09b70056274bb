/*
 * Loads care updates from the server, retrying on error, then adds survey prompts and a sign-out
 * reminder before publishing the list. Reload fetches the items, filters the user's care-journey
 * assessments to the current CSN attribute, and passes one shared list through the survey
 * handlers, which may each insert dated survey items. The list is then sorted newest first and
 * stored in Store, and the reload callback is invoked so the page can read it.
 * UnsuccessfulRequests persists across calls and counts consecutive failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Pelvomex;
using NAVIGATER.Exceptions;
using NAVIGATER.Models;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.CareUpdate;
using Xamarin.Essentials;
using User = ZalriNor.Models.Realm.User;

namespace NAVIGATER.ViewModels
{
    public class CareUpdatesPageViewModel
    {

        /// <summary>
        /// Invoked at the end of each successful Reload, after Store has been updated.
        /// </summary>
        private readonly Action _reloadCallback;
        public const int MaxUnsuccessfulRequests = 3;
        /// <summary>
        /// Counts consecutive failed fetches; it is reset to zero on success and again just before
        /// the exception is thrown.
        /// </summary>
        public int UnsuccessfulRequests;
        public CareUpdatesStore Store { get; set; } = new CareUpdatesStore();

        public CareUpdatesPageViewModel(Action reloadCallback)
        {
            _reloadCallback = reloadCallback;
        }


        /// <summary>
        /// Fetches care updates, retrying recursively every two seconds on error. Starting from
        /// zero failures, the count climbs to 1, 2, 3 and 4 through the retries; on the fifth
        /// consecutive failure 4 &gt; 3 holds, so the count resets and CareUpdateLoadException
        /// reaches the caller.
        /// </summary>
        public async Task Reload()
        {
            var serverResponse = await ServiceBridge.GetCareUpdates();

            //Could not load updates
            if (serverResponse.Error != null)
            {
                //Max number of tries
                if (UnsuccessfulRequests > MaxUnsuccessfulRequests)
                {

                    UnsuccessfulRequests = 0;
                    throw new CareUpdateLoadException((GetCareUpdateErrors)serverResponse.Error);
                }
                else
                {
                    UnsuccessfulRequests++;

                    //Wait and try again
                    await Task.Delay(2000);
                    // The nested Reload does all the processing if it succeeds; the return keeps
                    // this call from going on with the failed response.
                    await Reload();
                    return;
                }
            }

            UnsuccessfulRequests = 0;

            var list = serverResponse.Result.ToList();

            var csnNumber = ZalriNor.Data.Utils.App.GetAttribute("navigater_csn_number", "");
            // Only care-journey assessments whose CSN attribute matches the app's current CSN are
            // kept, so assessments tied to another CSN do not suppress surveys.
            var assessments = User.SI.GetAllSafeAssessmentsDescending(AssessmentName.QUEST_CARE_JOURNEY_SURVEY).Where(a => a.AtVa("navigater_csn_number", "") == csnNumber).ToList();

            // Each handler changes list in place, and insert positions do not matter because the
            // list is re-sorted below. Example: a TriageStarted item at 10:00 yields a survey item
            // dated 10:20, once the clock passes 10:20 and question 0 is unanswered, and that item
            // sorts above the triage item.
            HandleDispositionSurvey(list, assessments);
            HandleTriageSurvey(list, assessments);
            HandleFirstProviderSurveyQuestionOne(list, assessments);
            HandleFirstProviderSurveyQuestionTwo(list, assessments);
            HandleSecondProviderSurveyQuestion(list, assessments);
            HandleLabOrderSurvey(list, assessments);
            HandleDischargeSurvey(list);

            list = list.OrderByDescending(item => item.DateTime).ToList();

            // The reminder goes in after sorting, so it stays at index 0 whatever its date; with
            // no discharge item, any pending sign-out reminder notification is cleared.
            if (list.FirstOrDefault(c => c.Category == CareUpdateCategories.Discharge) is CareUpdateItem dischargeMessage)
            {
                list.Insert(0, new SignOutReminderItem(dischargeMessage));
            }
            else
            {
                NavigaterNotifications.ClearSignOutReminderNotification();
            }

            ZalriNor.Data.Utils.LOGS(list);
            Store.CareUpdateItems = list;

            _reloadCallback.Invoke();
        }

        /// <summary>
        /// Adds survey question 5 ten minutes after the Disposition item found last in server
        /// order, unless some filtered assessment returns a non-null value from Me for that
        /// question.
        /// </summary>
        private void HandleDispositionSurvey(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var dispoMessage = list.LastOrDefault(item => item.Category == CareUpdateCategories.Disposition);

            if (dispoMessage == null)
            {
                return;
            }

            if (dispoMessage.DateTime.AddMinutes(10) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, dispoMessage, "NAVIGATERCAREJOURNEYSURVEY5", 10);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY5") != null) == null)
                    {
                        AddSurveyItem(list, dispoMessage, "NAVIGATERCAREJOURNEYSURVEY5", 10);
                    }
                }
            }
        }

        /// <summary>
        /// Applies only when two or more FirstProviderEvaluation items exist. The second one by
        /// time gets survey question 3, fifteen minutes after it; for example, updates at 09:00 and
        /// 09:40 place the survey at 09:55.
        /// </summary>
        private void HandleSecondProviderSurveyQuestion(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var providerUpdates = list.Where(item => item.Category == CareUpdateCategories.FirstProviderEvaluation).OrderBy(item => item.DateTime).ToList();

            if(providerUpdates.Count() < 2)
            {
                return;
            }

            var providerMessage = providerUpdates[1];

            if (providerMessage.DateTime.AddMinutes(15) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY3", 15);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY3") != null) == null)
                    {
                        AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY3", 15);
                    }
                }
            }
        }

        /// <summary>
        /// Applies only when exactly one FirstProviderEvaluation item exists and adds survey
        /// question 2 forty-five minutes after it; with two or more, the second-provider handler
        /// applies instead.
        /// </summary>
        private void HandleFirstProviderSurveyQuestionTwo(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var providerUpdates = list.Where(item => item.Category == CareUpdateCategories.FirstProviderEvaluation).OrderBy(item => item.DateTime).ToList();
            // With a count of exactly one, this is the same item as providerUpdates[0], so it is
            // non-null wherever it is read below.
            var providerMessage = list.FirstOrDefault(item => item.Category == CareUpdateCategories.FirstProviderEvaluation);

            if (providerUpdates.Count != 1)
            {
                return;
            }

            if (providerMessage.DateTime.AddMinutes(45) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY2", 45);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY2") != null) == null)
                    {
                        AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY2", 45);
                    }
                }
            }
        }

        /// <summary>
        /// Adds survey question 1 thirty minutes after the FirstProviderEvaluation item found last
        /// in server order, whatever the count, so it can appear alongside question 2 or 3.
        /// </summary>
        private void HandleFirstProviderSurveyQuestionOne(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var providerMessage = list.LastOrDefault(item => item.Category == CareUpdateCategories.FirstProviderEvaluation);

            if (providerMessage == null)
            {
                return;
            }

            if (providerMessage.DateTime.AddMinutes(30) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY1", 30);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY1") != null) == null)
                    {
                        AddSurveyItem(list, providerMessage, "NAVIGATERCAREJOURNEYSURVEY1", 30);
                    }
                }
            }
        }


        /// <summary>
        /// Adds survey question 4 thirty minutes after the last LabOrder item, following the same
        /// answered-check as the other handlers.
        /// </summary>
        private void HandleLabOrderSurvey(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var labOrderSubmittedMessage = list.LastOrDefault(item => item.Category == CareUpdateCategories.LabOrder);

            if (labOrderSubmittedMessage == null)
            {
                return;
            }

            if (labOrderSubmittedMessage.DateTime.AddMinutes(30) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, labOrderSubmittedMessage, "NAVIGATERCAREJOURNEYSURVEY4", 30);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY4") != null) == null)
                    {
                        AddSurveyItem(list, labOrderSubmittedMessage, "NAVIGATERCAREJOURNEYSURVEY4", 30);
                    }
                }
            }
        }

        /// <summary>
        /// Adds survey question 0 twenty minutes after the last TriageStarted item.
        /// </summary>
        private void HandleTriageSurvey(List<CareUpdateItem> list, List<Assessment> assessments)
        {
            var triageMessage = list.LastOrDefault(item => item.Category == CareUpdateCategories.TriageStarted);

            if (triageMessage == null)
            {
                return;
            }

            if (triageMessage.DateTime.AddMinutes(20) <= DateTime.Now)
            {
                if (assessments.Count == 0)
                {
                    AddSurveyItem(list, triageMessage, "NAVIGATERCAREJOURNEYSURVEY0", 20);

                    return;
                }
                else
                {
                    if (assessments.FirstOrDefault(a => a.Me("NAVIGATERCAREJOURNEYSURVEY0") != null) == null)
                    {
                        AddSurveyItem(list, triageMessage, "NAVIGATERCAREJOURNEYSURVEY0", 20);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a survey item dated delayInMinutes after message and inserts it just before
        /// message. The subtitle is the question's TITLE extra in the default language,
        /// case-adjusted by FirstCharToUpperRestToLower.
        /// </summary>
        private void AddSurveyItem(List<CareUpdateItem> list, CareUpdateItem message, string questionId, int delayInMinutes)
        {
            var careJourneyQuestionHandler = new NavigatERCareJourneyQuestionHandler();
            var question = careJourneyQuestionHandler.GetQuestion(questionId);

            var surveyItem = new SurveyCareUpdateItem
            {
                DateTime = message.DateTime.AddMinutes(delayInMinutes),
                QuestionId = questionId,
                Title = "We have a question for you!",
                SubTitle = question.GetExtra("TITLE", LANG.DEFAULT).FirstCharToUpperRestToLower()
            };

            list.Insert(list.IndexOf(message), surveyItem);
        }

        /// <summary>
        /// async void: Reload does not await this, so the secure-storage writes may finish after
        /// the list is published; the list insert happens before the storage awaits and is
        /// included in the sort.
        /// </summary>
        private async void HandleDischargeSurvey(List<CareUpdateItem> list)
        {
            var dischargeMessage = list.FirstOrDefault(item => item.Category == CareUpdateCategories.Discharge);

            // With no discharge item, the post-dispo notification is cleared and the stored
            // discharge time is dropped, so a later discharge is recorded afresh.
            if(dischargeMessage == null)
            {
                NavigaterNotifications.ClearPostDispoNotification();

                SecureStorage.Remove(NavigaterConstants.ApplicationProperty.PatientGoneMessageDateTime);

                return;
            }

            var csnNumber = ZalriNor.Data.Utils.App.GetAttribute("navigater_csn_number", "");

            // The post-dispo survey is offered only when no post-dispo assessment carries the
            // current CSN, and only from five minutes after discharge; otherwise the notification
            // is cleared.
            if (User.SI.GetAllSafeAssessmentsDescending(AssessmentName.QUEST_POSTDISPO_SURVEY).FirstOrDefault(a => a.AtVa("navigater_csn_number", "") == csnNumber) == null)
            {
                if (dischargeMessage.DateTime.AddMinutes(5) <= DateTime.Now)
                {
                    list.Insert(list.IndexOf(dischargeMessage), new PostDispoSurveyCareUpdateItem
                    {
                        DateTime = dischargeMessage.DateTime.AddMinutes(5),
                        Title = "Your visit is almost complete",
                        SubTitle = "Begin satisfaction survey"
                    });

                    // Passes the discharge time itself, not the survey item's time five minutes
                    // later.
                    NavigaterNotifications.SetPostDispoNotification(dischargeMessage.DateTime);
                }
                else
                {
                    NavigaterNotifications.ClearPostDispoNotification();
                }
            }
            else
            {
                NavigaterNotifications.ClearPostDispoNotification();
            }

            try
            {
                // Writes only when no value is stored yet, so the first discharge time seen is
                // kept across reloads until the no-discharge branch removes it.
                if(await SecureStorage.GetAsync(NavigaterConstants.ApplicationProperty.PatientGoneMessageDateTime) == null)
                {
                    await SecureStorage.SetAsync(NavigaterConstants.ApplicationProperty.PatientGoneMessageDateTime, dischargeMessage.DateTime.ToString());
                }
            }
            catch (Exception)
            {
                // Storage is unavailable; the discharge time is recorded on a later reload.
            }
        }
    }
}
