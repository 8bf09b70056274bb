/*
 * Connects the app's screens and local Realm store to the remote service call groups on
 * PelvomexService. Account operations such as activation, password reset and sign-up first get an
 * application token. Per-user operations first get a user token from the stored User.SI email and
 * password, and go on only when the token response has code 200. Callback-style methods run their
 * work through Utils.RunOnNewTask, so callbacks may fire off the calling thread. Edits to doses,
 * assessments and complications are written to Realm before they are pushed, and
 * SyncNotSyncedObjects replays any item whose Status is not 1. The glossary is cached in
 * SecureStorage for one hour.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using ZalriNor.Data;
using ZalriNor.Exceptions;
using ZalriNor.Extensions;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using Pelvomex.Shared.Models.HeartData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Assessment = ZalriNor.Models.Realm.Assessment;
using Device = Xamarin.Forms.Device;
using Exception = System.Exception;

namespace ZalriNor.Services.Pelvomex
{
    public static class ServiceBridge
    {
        /// <summary>
        /// Only an application token is needed here. If getting it fails, the token response itself
        /// goes to the callback, so the caller sees the token call's code rather than a code from
        /// the activation request.
        /// </summary>
        public static void ResendActivation(string email, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() => ApplicationTokenService.GetApplicationToken(serverResponse =>
            {
                if (serverResponse.Code == 200)
                {
                    PelvomexService.ResendActivationEmail(email, serverResponse.AppToken, callback);
                }
                else
                {
                    callback.Invoke(serverResponse);
                }
            }));
        }

        /// <summary>
        /// Both token services are reset before a new application token is requested. The reset
        /// request then runs in the task, and a failed token response is passed straight to the
        /// callback.
        /// </summary>
        public static void ResetPassword(string email, Action<ServerResponse> callback)
        {
            ApplicationTokenService.Reset();
            UserTokenService.Reset();

            Utils.RunOnNewTask(() => ApplicationTokenService.GetApplicationToken(serverResponse =>
            {
                if (serverResponse.Code == 200)
                {
                    PelvomexService.LoginCalls.ResetPassword(email, serverResponse.AppToken, callback);
                }
                else
                {
                    callback.Invoke(serverResponse);
                }
            }));
        }
        
        /// <summary>
        /// The parameterless GetUserToken overload is awaited. A non-200 token response is returned
        /// as the result, so callers get either the token failure or the service response through
        /// the same type.
        /// </summary>
        public static async Task<ServerResponse> GetHeartRhythmExternalIdList()
        {
            var userToken = await UserTokenService.GetUserToken();
            if (userToken.Code != 200)
            {
                return userToken;
            }
            return await PelvomexService.GetHeartRhythmExternalIdList(userToken.UserToken);
        }


        /// <summary>
        /// Follows the same token-then-call pattern as GetHeartRhythmExternalIdList. The DTO is
        /// passed through unchanged.
        /// </summary>
        public static async Task<ServerResponse> UpsertHeartRhythm(HeartRhythmDto heartRhythmDto)
        {
            var userToken = await UserTokenService.GetUserToken();
            if (userToken.Code != 200)
            {
                return userToken;
            }
            return await PelvomexService.UpsertHeartRhythm(heartRhythmDto, userToken.UserToken);
        }

        /// <summary>
        /// The credentials are read from User.SI on the calling thread before the task starts. The
        /// request therefore uses the user who was current at call time, even if User.SI changes
        /// before the token call runs.
        /// </summary>
        public static void GetMaskedName(string pin, Action<ServerResponse<string, PatientImpersonationErrors>> callback)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, async userTokenResponse =>
            {
                if (userTokenResponse.Code != 200)
                {
                    // Any failure to get a user token is reported as Unspecified, since the token
                    // response cannot be expressed as a PatientImpersonationErrors value.
                    callback.Invoke(new ServerResponse<string, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified));
                    return;
                }

                // The service already returns the typed response, so it is handed to the callback
                // as is.
                var response = await PelvomexService.GetMaskedName(pin, userTokenResponse.UserToken);
                callback.Invoke(response);
            }));
        }

        /// <summary>
        /// Sign-up resets both token services first, as ResetPassword does. The new account's
        /// credentials go only to CreateUser; they are not used to get a token here.
        /// </summary>
        public static void CreateUserForApplication(string email, string pass, Action<ServerResponse> callback)
        {
            ApplicationTokenService.Reset();
            UserTokenService.Reset();

            Utils.RunOnNewTask(() => ApplicationTokenService.GetApplicationToken(serverResponse =>
            {
                if (serverResponse.Code == 200)
                {
                    PelvomexService.LoginCalls.CreateUser(email, pass, serverResponse.AppToken, callback);
                }
                else
                {
                    callback.Invoke(serverResponse);
                }
            }));
        }

        /// <summary>
        /// The caller supplies the token, so no token lookup happens. The only work done here is
        /// moving the call onto a new task, and the service is responsible for invoking the
        /// callback.
        /// </summary>
        public static void PushUserAttribute(string name, string value, PelvomexToken impServiceToken, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() => PelvomexService.PushUserAttribute(name, value, impServiceToken, callback));
        }

        /// <summary>
        /// This is a thin task wrapper like PushUserAttribute. All identifiers and the caller's
        /// token are forwarded unchanged.
        /// </summary>
        public static void InvokePipelineForGarradex(string pipelineId, string assessmentId, string userCredentialId, string providerId, PelvomexToken userToken, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() => PelvomexService.InvokePipelineForGarradex(pipelineId, assessmentId, userCredentialId, providerId, userToken, callback));
        }

        public static void InvokePipeline(string pipelineId, string assessmentId, PelvomexToken userToken, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() => PelvomexService.InvokePipeline(pipelineId, assessmentId, userToken, callback));
        }

        /// <summary>
        /// This and the three members that follow are plain awaits of the matching LoginCalls
        /// methods, using a token the caller already holds.
        /// </summary>
        public static async Task<ServerResponse> GetUserAttributesWithToken(PelvomexToken userToken)
        {
            return await PelvomexService.LoginCalls.GetUserAttributesWithToken(userToken);
        }

        public static async Task<ServerResponse> GetUserAssessments(PelvomexToken userToken)
        {
            return await PelvomexService.LoginCalls.GetUserAssessments(userToken);
        }
        
        public static async Task<ServerResponse> GetUserMedications(PelvomexToken userToken)
        {
            return await PelvomexService.LoginCalls.GetUserMedications(userToken);
        }
        
        public static async Task<ServerResponse> GetUserComplications(PelvomexToken userToken)
        {
            return await PelvomexService.LoginCalls.GetUserComplications(userToken);
        }

        /// <summary>
        /// Uses explicit credentials instead of User.SI. The token is requested directly with
        /// PelvomexService.RequestUserToken, which receives the whole application-token response,
        /// bypassing UserTokenService. Each step returns its own response as soon as its code is
        /// not 200.
        /// </summary>
        public static async Task<ServerResponse> GetUserAssessmentsForReporting(string email, string pass)
        {
            var appResponse = await ApplicationTokenService.GetApplicationToken();
            if(appResponse.Code != 200) return appResponse;

            var userResponse = await PelvomexService.RequestUserToken(email, pass, appResponse);
                  if(userResponse.Code != 200) return userResponse;

            return await PelvomexService.LoginCalls.GetUserAssessments(userResponse.UserToken);
        }

        /// <summary>
        /// This is the callback form of GetUserAssessments, run on a new task. The async overload
        /// above covers the same call.
        /// </summary>
        [Obsolete("use async")]
        public static void GetUserAssessments(PelvomexToken userToken, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() => PelvomexService.LoginCalls.GetUserAssessments(userToken, callback));
        }

        public static async Task<ServerResponse> GetProducts(List<string> productIdList, PelvomexToken userToken)
        {
            return await PelvomexService.SearchCalls.GetProducts(productIdList, userToken);
        }

        /// <summary>
        /// Gets a user token from the stored credentials, then asks the send calls to render the
        /// template with the given substitutions. A token failure is returned to the callback
        /// unchanged.
        /// </summary>
        public static void ConvertHtmlToPdf(SendGridTemplate sgTemplate, JObject subs, Action<ServerResponse> callback)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.SendCalls.ConvertHtmlToPdf(sgTemplate, subs, userTokenResponse.UserToken, callback);
                }
                else
                {
                    callback.Invoke(userTokenResponse);
                }
            }));
        }

        /// <summary>
        /// The PDF substitutions are logged before the task starts. Both substitution objects are
        /// then passed to the service together with the recipient list.
        /// </summary>
        public static void SendEmail(List<string> toEmailList, SendGridTemplate sgTemplate, JObject emailSubs, JObject pdfSubs, Action<ServerResponse> callback)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;
            
            Utils.LOGS(pdfSubs);
            
            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.SendCalls.SendEmail(toEmailList, sgTemplate, emailSubs, pdfSubs, userTokenResponse.UserToken, callback);
                }
                else
                {
                    callback.Invoke(userTokenResponse);
                }
            }));
        }

        /// <summary>
        /// Uses the same token-then-send pattern as SendEmail, but takes a delivery option in place
        /// of a recipient list.
        /// </summary>
        public static void SendSingleFile(DeliveryOption deliveryOption, JObject subs, Action<ServerResponse> callback)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.SendCalls.SendSingleFile(deliveryOption, subs, userTokenResponse.UserToken, callback);
                }
                else
                {
                    callback.Invoke(userTokenResponse);
                }
            }));
        }

        /// <summary>
        /// Replays local changes that the server may not have received. The user record is
        /// re-pushed when its Status is 0. Doses, assessments and complications whose Status is not
        /// 1 are handled by status: 0 is pushed, 2 is deleted, and any other value is skipped. Each
        /// call is started on its own task and nothing is awaited, so this method returns before
        /// any request finishes and does not change any Status itself.
        /// </summary>
        public static void SyncNotSyncedObjects(PelvomexToken userToken)
        {
            if (User.SI == null)
            {
                return;
            }

            if (User.SI.Status == 0)
            {
                // A non-zero pending count, or an unsynced user record, is reported through
                // TrackError so it is recorded even when nothing fails.
                EventLogger.TrackError("SyncNotSyncedObjects", new Exception($"SyncNotSyncedObjects user"));
                // PushLocalUserAttributes stamps a fresh updatedDate and pushes the whole
                // attribute set with its own user token, not with the token passed in.
                PushLocalUserAttributes();
            }

            var doses = User.SI.Doses.Where(d => d.Status != 1).ToList();
            Utils.LOG("SyncNotSyncedObjects doses: "+doses.Count);
            if (doses.Count != 0)
            {
                EventLogger.TrackError("SyncNotSyncedObjects", new Exception($"SyncNotSyncedObjects doses: {doses.Count}"));
            }
            foreach (var dose in doses)
            {
                switch (dose.Status)
                {
                    case 0:
                    {
                        // The JSON and Id are taken on this thread before the lambda runs.
                        // Realm-managed objects are bound to the thread that read them, so the
                        // background task only touches plain copies.
                        var json = dose.GetAsJsonObject();
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.PushDose(json, userToken));
                        break;
                    }
                    case 2:
                    {
                        var doseId = dose.Id;
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.DeleteDose(doseId, userToken));
                        break;
                    }
                }
            }

            var assessments = User.SI.Assessments.Where(a => a.Status != 1).ToList();
            Utils.LOG("SyncNotSyncedObjects assessments: "+assessments.Count);
            if (assessments.Count != 0)
            {
                EventLogger.TrackError("SyncNotSyncedObjects", new Exception($"SyncNotSyncedObjects assessments: {assessments.Count}"));
            }
            // At most 100 assessments are handled per call, in list order. For example, with 250
            // pending, the first 100 are started now and the other 150 wait for later calls. Doses
            // and complications are not capped.
            var loopSize = assessments.Count > 100 ? 100 : assessments.Count; 
            foreach (var assessment in assessments.GetRange(0, loopSize))
            {
                switch (assessment.Status)
                {
                    case 0:
                    {
                        var json = assessment.GetAsJsonObject();
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.PushAssessment(json, userToken));
                        break;
                    }
                    case 2:
                    {
                        var aId = assessment.Id;
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.DeleteAssessment(aId, userToken));
                        break;
                    }
                }
            }

            var complications = User.SI.Complications.Where(a => a.Status != 1).ToList();
            Utils.LOG("SyncNotSyncedObjects complications: " + complications.Count);
            if (complications.Count != 0)
            {
                EventLogger.TrackError("SyncNotSyncedObjects", new Exception($"SyncNotSyncedObjects complications: {complications.Count}"));
            }
            foreach (var complication in complications)
            {
                switch (complication.Status)
                {
                    case 0:
                    {
                        var json = complication.GetAsJsonObject();
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.PushComplication(json, userToken));
                        break;
                    }
                    case 2:
                    {
                        var compId = complication.Id;
                        Utils.RunOnNewTask(() => PelvomexService.ObjectCalls.DeleteComplication(compId, userToken));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Pulls the server's user attributes into the local user. The steps are: get a user token,
        /// fetch the attributes, parse them, then on the main thread write each name and value with
        /// SA inside one Realm write. A token failure ends the method silently, and a failed
        /// attribute fetch is logged before returning.
        /// </summary>
        public static void PullAttributes()
        {
            if (User.SI == null)
            {
                return;
            }

            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, async userTokenResponse =>
            {
                if (userTokenResponse.Code != 200)
                {
                    return;
                }

                var userAttributesResponse = await GetUserAttributesWithToken(userTokenResponse.UserToken);
                if(userAttributesResponse.Code != 200)
                {
                    EventLogger.LogError($"{nameof(ServiceBridge)}.{nameof(PullAttributes)} ServiceBridge.{nameof(GetUserAttributesWithToken)} {userAttributesResponse.Code}", userAttributesResponse);
                    return;
                }
                // The raw response string is parsed into name/value pairs here, before the hop to
                // the main thread.
                var userAttributes = UserAttribute.FromJson(userAttributesResponse.ResponseString);

                Utils.PrettyPrint(userAttributes);

                // The Realm write and the UPDATE_MAINPAGE message both run on the main thread.
                // User.SI is checked again there because it may have been cleared while the
                // requests were running.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (User.SI == null)
                    {
                        return;
                    }
                    
                    Utils.App.RealmWrite(() =>
                    {
                        foreach (var pair in userAttributes)
                        {
                            User.SI.SA(pair.Name, pair.Value);
                        }
                    });
                    MessagingCenter.Send(Application.Current as object, "UPDATE_MAINPAGE");
                });
            }));
        }

        /// <summary>
        /// The reset runs inside the task, just before a fresh user token is requested with the
        /// given credentials. The token response is the callback's only result.
        /// </summary>
        public static void SyncClaims(string email, string pass, Action<ServerResponse> callback)
        {
            Utils.RunOnNewTask(() =>
            {
                ApplicationTokenService.Reset();
                UserTokenService.Reset();

                UserTokenService.GetUserToken(email, pass, callback);
            });
        }

        /// <summary>
        /// The local complication is marked Status 2 before the remote delete. If the token or the
        /// delete fails, SyncNotSyncedObjects tries the delete again later. The Id match ignores
        /// case, and First throws InvalidOperationException when no local complication matches.
        /// </summary>
        public static void DeleteComplication(Complication comp)
        {
            Utils.App.RealmWrite(() =>
            {
                User.SI.Complications.First(c => c.Id.Equals(comp.Id, StringComparison.OrdinalIgnoreCase)).Status = 2;
            });
            // The Id and credentials are copied out after the write, so the background task needs
            // no Realm object.
            var complicationId = comp.Id;
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.DeleteComplication(complicationId, userTokenResponse.UserToken);
                }
            }));
        }

        /// <summary>
        /// The date is assigned inside the write because changing a Realm-managed object needs a
        /// write transaction. The JSON is built afterwards on this thread, and the push runs only
        /// if a token is obtained.
        /// </summary>
        public static void UpsertComplication(DateTime date, Complication complication)
        {
            Utils.App.RealmWrite(() =>
            {
                complication.DateTime = date;
                User.SI.UpsertComplication(complication);
            });

            var complicationJson = complication.GetAsJsonObject();
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.PushComplication(complicationJson, userTokenResponse.UserToken);
                }
            }));
        }

        /// <summary>
        /// Uses the same mark-then-delete order as DeleteComplication. A Status of 2 marks the dose
        /// for deletion until the remote call is retried or succeeds.
        /// </summary>
        public static void DeleteDose(Dose dose)
        {
            Utils.App.RealmWrite(() =>
            {
                User.SI.Doses.First(d => d.Id.Equals(dose.Id, StringComparison.OrdinalIgnoreCase)).Status = 2;
            });
            var doseId = dose.Id;
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.DeleteDose(doseId, userTokenResponse.UserToken);
                }
            }));
        }

        /// <summary>
        /// Uses the same mark-then-delete order as DeleteComplication, and logs the Id before the
        /// task starts.
        /// </summary>
        public static void DeleteAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                User.SI.Assessments.First(a => a.Id.Equals(assessment.Id, StringComparison.OrdinalIgnoreCase)).Status = 2;
            });
            var assessmentId = assessment.Id;
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.LOG("DeleteAssessment " + assessmentId);
            
            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.DeleteAssessment(assessmentId, userTokenResponse.UserToken);
                }
            }));
        }

        /// <summary>
        /// A null dose is replaced with a new Dose inside the write lambda. Because the lambda
        /// captures the parameter, the new instance is the one serialized afterwards. EnterDate is
        /// always reset to the current time, and the product is upserted alongside so the dose's
        /// FdaNdcProductId refers to a stored product.
        /// </summary>
        public static void UpsertMedication(Dose d, FdaNdcProduct p, DateTime startDate, DateTime? endDate, string frequency)
        {
            Utils.App.RealmWrite(() =>
            {
                if (d == null)
                {
                    d = new Dose();
                }
                d.StartDate = startDate;
                d.EndDate = endDate;
                d.EnterDate = DateTimeOffset.Now;
                d.DosageFrequency = frequency;
                d.FdaNdcProductId = p.id;

                User.SI.UpsertDose(d);
                User.SI.UpsertProduct(p);
            });

            var doseJson = d.GetAsJsonObject();
            UpsertDose(doseJson);
        }

        /// <summary>
        /// Pushes an already-serialized dose with a user token taken from the stored credentials.
        /// If the token response is not 200, nothing is sent.
        /// </summary>
        private static void UpsertDose(JObject doseJson)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.PushDose(doseJson, userTokenResponse.UserToken);
                }
            }));
        }

        /// <summary>
        /// The local upsert always happens first. The callback reaches PushAssessment only when the
        /// token response is 200, so a token failure never invokes it.
        /// </summary>
        public static void UpsertAssessment(ZalriNor.Models.Realm.Assessment assessment, Action<ServerResponse> callback = null)
        {
            Utils.LOG($"ServiceBridge UpsertAssessment {assessment.AssessmentName}");
            
            Utils.App.RealmWrite(() =>
            {
                User.SI.UpsertAssessment(assessment);
            });

            var assessmentJson = assessment.GetAsJsonObject();

            var email = User.SI.Email;
            var pass = User.SI.Pass;
            
            Utils.LOGS(assessmentJson);

            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.PushAssessment(assessmentJson, userTokenResponse.UserToken, callback);
                }
            }));
        }
        
        /// <summary>
        /// Stamps updatedDate with the current time and sets Status to 0 before pushing the
        /// serialized attributes. SyncNotSyncedObjects pushes the attributes again on any call
        /// where Status is still 0.
        /// </summary>
        public static void PushLocalUserAttributes()
        {
            Utils.App.RealmWrite(() =>
            {
                User.SI.SA("updatedDate", DateTime.Now.ToServiceString());
                User.SI.Status = 0;
            });
            var attributesJson = User.SI.GetUserAttributesAsJsonObject();
            var email = User.SI.Email;
            var pass = User.SI.Pass;

            Utils.LOGS(attributesJson);
            
            Utils.RunOnNewTask(() => UserTokenService.GetUserToken(email, pass, userTokenResponse =>
            {
                if (userTokenResponse.Code == 200)
                {
                    PelvomexService.ObjectCalls.PushLocalUserAttributes(attributesJson, userTokenResponse.UserToken);
                }
            }));
        }

        public static async Task<ServerResponse<CareUpdateItem[], GetCareUpdateErrors>> GetCareUpdates()
        {
            // The patient token comes from a stored attribute, with an empty string as the
            // default. A missing token throws InvalidPelvomexTokenException instead of returning
            // an error response.
            var impToken = Utils.App.GetAttribute("navigater_patient_token", "");
            if(impToken == "") throw new InvalidPelvomexTokenException("Patient impersonation token is missing");
            // The stored attribute holds the token as JSON, which is parsed into a PelvomexToken
            // for the care-update call.
            var impPelvomexToken = PelvomexToken.FromJson(impToken);
            return await PelvomexService.CareUpdateCalls.GetCareUpdates(impPelvomexToken);
        }

        /// <summary>
        /// Returns the cached glossary when both SecureStorage entries exist and the saved time is
        /// within one hour. Otherwise it fetches the items with the current user token and saves
        /// them and a new timestamp when the call has no error.
        /// </summary>
        public static async Task<ServerResponse<GlossaryItem[], GetGlossaryErrors>> GetGlossaryItems()
        {
            var savedGlossaries = await SecureStorage.GetAsync("glossaries");
            var savedDateTime = await SecureStorage.GetAsync("glossaries_datetime");

            if (savedGlossaries != null && savedDateTime != null)
            {
                var savedGlossaryDateTime = DateTime.Parse(savedDateTime, null, DateTimeStyles.AssumeUniversal);

                // For example, a parsed time of 10:00 gives 11:00. A check at 10:45 uses the
                // cache, and a check at 11:30 goes to the server.
                if (savedGlossaryDateTime.AddHours(1) >= DateTime.Now)
                {
                    // TypeNameHandling.Auto is used on both serialize and deserialize. Json.NET
                    // writes and reads $type for items whose runtime type differs from
                    // GlossaryItem, so derived items come back as their own types.
                    var result = JsonConvert.DeserializeObject<GlossaryItem[]>(savedGlossaries, new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto
                    });
                    return new ServerResponse<GlossaryItem[], GetGlossaryErrors>(result);
                }
            }

            var response =
                await PelvomexService.GlossaryCalls.GetGlossaryItems((await UserTokenService.GetUserToken()).UserToken);

            // On an error, the stored cache and timestamp are left untouched, and the error
            // response is returned as is.
            if (response.Error == null)
            {
                await SecureStorage.SetAsync("glossaries", JsonConvert.SerializeObject(response.Result,
                    new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto,
                    }));
                await SecureStorage.SetAsync("glossaries_datetime", DateTime.Now.ToServiceString());
            }

            return response;
        }
    }
}
