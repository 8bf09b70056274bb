/*
 * Calls a pipeline for queued pairs of assessment id and pin, one at a time, through a chain of
 * callbacks. Start picks the head of FixList; Process reuses a cached impersonation token for the
 * pin or, on the main thread, fetches a user token, then an impersonation token, and caches it;
 * invokePipeline runs the pipeline and, only on a 200 reply, removes the entry and calls Start
 * again. Any failure is logged and ends the chain with the entry still at the head, so the next
 * Start retries it first. FixList and TokenDictionary are static and shared by every run.
 */
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.Impersonation;
using Pelvomex.Shared.Enums;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public static class PipelineFixTools
    {
        public static class TriggerPipelineForAssessments
        {
            private class PipelineFix
            {
                public readonly string AssessmentId;

                public readonly string Pin;

                public PipelineFix(string assessmentId, string pin)
                {
                    AssessmentId = assessmentId;
                    Pin = pin;
                }
            }

            /// <summary>
            /// Keyed by pin; entries are only ever added here, never removed.
            /// </summary>
            private static readonly Dictionary<string, PelvomexToken> TokenDictionary = new Dictionary<string, PelvomexToken>();

            private static readonly List<PipelineFix> FixList = new List<PipelineFix>();

            /// <summary>
            /// Handles only the first entry; the next one is started from the pipeline callback
            /// once this one succeeds.
            /// </summary>
            public static void Start(string pipelineId)
            {
                if (FixList.Count == 0)
                {
                    Utils.LOG("ALL DONE!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
                }
                else
                {
                    Process(FixList[0], pipelineId);
                }
            }

            private static void Process(PipelineFix nextFix, string pipelineId)
            {
                PelvomexToken pelvomexToken = null;
                if (TokenDictionary.ContainsKey(nextFix.Pin))
                {
                    pelvomexToken = TokenDictionary[nextFix.Pin];
                }

                if (pelvomexToken != null)
                {
                    invokePipeline(pelvomexToken, nextFix, pipelineId);
                    return;
                }

                // Process returns at once; the token calls run later, inside this async lambda on
                // the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    ServerResponse userTokenResponse = await UserTokenService.GetUserToken();
                    if (userTokenResponse.Code != 200)
                    {
                        Utils.LOG($"------- {nameof(TriggerPipelineForAssessments)} UserTokenService.GetUserToken {nextFix.AssessmentId} {nextFix.Pin} {userTokenResponse.Code}");
                        return;
                    }

                    IImpersonationService impersonationService = DependencyService.Get<IImpersonationService>();
                    GetImpersonationTokenWithPinLoad loadObject = new GetImpersonationTokenWithPinLoad
                    {
                        PatientId = nextFix.Pin,
                        UserToken = userTokenResponse.UserToken
                    };

                    ServerResponse<PelvomexToken, PatientImpersonationErrors> patientImpersonationToken = await impersonationService.GetImpersonationTokenWithPin(loadObject);
                    if (patientImpersonationToken.Result == null)
                    {
                        Utils.LOG($"------- {nameof(TriggerPipelineForAssessments)} ImpersonationService.GetImpersonationTokenWithPin {nextFix.AssessmentId} {nextFix.Pin} {userTokenResponse.Code}");
                        return;
                    }

                    // Dictionary.Add throws on a duplicate key, and another run may have cached
                    // this pin while this one was awaiting.
                    if (!TokenDictionary.ContainsKey(nextFix.Pin))
                    {
                        TokenDictionary.Add(nextFix.Pin, patientImpersonationToken.Result);
                    }

                    invokePipeline(patientImpersonationToken.Result, nextFix, pipelineId);
                });
            }

            private static void invokePipeline(PelvomexToken userToken, PipelineFix nextFix, string pipelineId)
            {
                ServiceBridge.InvokePipeline(pipelineId, nextFix.AssessmentId, userToken, delegate (ServerResponse pipelineResponse)
                {
                    if (pipelineResponse.Code == 200)
                    {
                        // Removes this exact entry by reference before recursing, so Start moves
                        // on to the next pair.
                        FixList.Remove(nextFix);
                        Utils.LOG($"{nameof(TriggerPipelineForAssessments)} DONE, ({FixList.Count}) left, {nextFix.AssessmentId} {nextFix.Pin} {pipelineResponse.Code}");
                        Start(pipelineId);
                    }
                    else
                    {
                        // Nothing is rescheduled here, so the entry stays first in FixList until
                        // Start is called again.
                        Utils.LOG($"------- {nameof(TriggerPipelineForAssessments)} ServiceBridge.InvokePipeline {nextFix.AssessmentId} {nextFix.Pin} {pipelineResponse.Code}");
                    }
                });
            }
        }
    }
}
