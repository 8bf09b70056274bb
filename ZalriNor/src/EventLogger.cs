/*
 * Sends the app's diagnostics to App Center and mirrors each one to Utils.LOG. Exceptions go out
 * as handled-error reports through Crashes.TrackError, and everything else goes out as analytics
 * events, with error events prefixed "ERROR: ". The LogError overloads for server responses pick
 * the richest data available and hand it to a more specific overload. The static constructor hooks
 * crash reporting so that every crash report carries the current UserEmail.
 */
using Pelvomex.Shared.Models.Response;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace ZalriNor
{
    public static class EventLogger
    {
        /// <summary>
        /// Stays "n/a" until assigned elsewhere. The attachment callback reads it each time it
        /// runs, so it picks up the latest value.
        /// </summary>
        public static string UserEmail = "n/a";
        static EventLogger()
        {
            // The static constructor runs once, before the first use of any EventLogger member, so
            // this hook exists only after the class has been touched.
            Microsoft.AppCenter.Crashes.Crashes.GetErrorAttachments = (report) =>
            {
                var j = new JObject();

                // If Add throws, the attachment is still produced, holding an empty JSON object.
                try
                {
                    j.Add("email", UserEmail);
                }
                catch { }

                // Exactly one attachment is returned, for example the UTF-8 bytes of
                // {"email":"n/a"} named error.json.
                return new[] {
                    ErrorAttachmentLog.AttachmentWithBinary(
                        Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(j)), "error.json", "text/json")
                };
            };
        }

        public static void TrackError(string method, Exception exception)
        {
            Utils.LOG("Analytics: TrackError: " + method + ": " + exception.Message);
            Utils.LOG(exception.StackTrace);
            var data = new Dictionary<string, string>
            {
                {"method", method }
            };
            // No attachments are passed here, so the report carries only the "method" property
            // besides the exception itself.
            Crashes.TrackError(exception, data, new ErrorAttachmentLog[0]);
        }

        public static void TrackError(string method, ServerResponse response, Exception exception)
        {
            Utils.LOG("Analytics: TrackError: " + method + ": " + exception.Message);

            // response is dereferenced without a check. LogError only calls this after confirming
            // the response is non-null, and the keys here are capitalized, unlike the "method" key
            // above.
            var data = new Dictionary<string, string>
            {
                {"Method", method },
                {"StatusCode", response.Code.ToString() }
            };
            Crashes.TrackError(exception, data, new ErrorAttachmentLog[0]);
        }

        public static void TrackError(string method, AthenaServerResponse response, Exception exception)
        {
            Utils.LOG("Analytics: TrackError: " + method + ": " + exception.Message);

            var data = new Dictionary<string, string>
            {
                {"Method", method },
                {"StatusCode", response.Code.ToString() }
            };
            Crashes.TrackError(exception, data, new ErrorAttachmentLog[0]);
        }

        public static void LogEvent(string eventName)
        {
            Utils.LOG("Analytics: " + eventName);
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, null);
        }

        public static void LogEvent(string eventName, ServerResponse serverResponse)
        {
            Utils.LOG("Analytics: " + eventName);

            var payload = new Dictionary<string, string>();
            // Each field is serialized in its own try, so one failure drops only that key. With a
            // null serverResponse all three are skipped and the event is sent with an empty
            // payload.
            try
            {
                payload.Add("AppTokenRequest", JsonConvert.SerializeObject(serverResponse.AppTokenRequest));
            }
            catch { }
            try
            {
                payload.Add("UserTokenRequest", JsonConvert.SerializeObject(serverResponse.UserTokenRequest));

            }
            catch { }
            try
            {
                payload.Add("StatusCode", JsonConvert.SerializeObject(serverResponse.Code));

            }
            catch { }
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, payload);
        }

        public static void LogEvent(string eventName, Dictionary<string, string> payload)
        {
            Utils.LOG("Analytics: " + eventName + "\nPayload: " + JsonConvert.SerializeObject(payload, Formatting.Indented));
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, payload);
        }

        /// <summary>
        /// Tries, in order: the attached exception as a crash report, then the inner Response, then
        /// a bare error event when the response is null or has neither.
        /// </summary>
        public static void LogError(string eventName, ServerResponse response)
        {
            if (response != null)
            {
                if (response.Exception != null)
                {
                    TrackError(eventName, response, response.Exception);
                    return;
                }
                else if (response.Response != null)
                {
                    // Delegates to whichever overload matches the type of Response.
                    LogError(eventName, response.Response);
                    return;
                }

            }
            LogError(eventName);
        }

        public static void LogError(string eventName, AthenaServerResponse athenaResponse)
        {
            if (athenaResponse != null)
            {
                if (athenaResponse.Exception != null)
                {
                    TrackError(eventName, athenaResponse, athenaResponse.Exception);
                    return;
                }
                else if (athenaResponse.Response != null)
                {
                    LogError(eventName, athenaResponse.Response);
                    return;
                }
                else if (athenaResponse.ResponseString != null)
                {
                    // The raw body becomes the "message" property of an ERROR event when there is
                    // neither an exception nor a Response.
                    LogError(eventName, new Dictionary<string, string>() { { "message", athenaResponse.ResponseString } });
                    return;
                }
            }
            LogError(eventName);
        }

        /// <summary>
        /// async void means the caller resumes immediately. The event is sent only after the body
        /// is read, and any exception raised here never reaches the caller.
        /// </summary>
        public static async void LogError(string eventName, HttpResponseMessage message)
        {
            string responseString = await message.Content.ReadAsStringAsync();
            // The status is sent as its numeric text, so NotFound becomes "404", and a null body
            // becomes an empty string.
            var payload = new Dictionary<string, string> { { "StatusCode", ((int)message.StatusCode).ToString() }, { "ResponseString", responseString ?? "" } };

            Utils.LOG("Analytics: " + eventName + "\nPayload: " + JsonConvert.SerializeObject(payload, Formatting.Indented));

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("ERROR: " + eventName, payload);
        }

        public static void LogError(string eventName, Dictionary<string, string> payload)
        {
            Utils.LOG("Analytics: " + eventName + "\nPayload: " + JsonConvert.SerializeObject(payload, Formatting.Indented));

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("ERROR: " + eventName, payload);
        }

        public static void LogError(string eventName, ErrorDetail errorDetail)
        {
            // Category and Code are converted with ToString, while Error and Detail are passed as
            // they are and may be null.
            var payload = new Dictionary<string, string> {
                { "Category", errorDetail.Category.ToString() },
                { "Code", errorDetail.Code.ToString() },
                { "Error", errorDetail.Error },
                { "Detail", errorDetail.Detail }
            };
            LogError(eventName, payload);
        }

        public static void LogError(string eventName, string detail)
        {
            Utils.LOG("Analytics: ERROR: " + eventName + " DETAIL: " + detail);

            // The detail is joined into the event name itself with no properties, so every
            // distinct detail produces a distinct event name.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("ERROR: " + eventName + " DETAIL: " + detail, null);
        }

        public static void LogError(string eventName)
        {
            // Serves as the fallback for both response overloads whenever nothing richer is
            // available.
            Utils.LOG("Analytics: ERROR: " + eventName);

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("ERROR: " + eventName, null);
        }
    }
}
