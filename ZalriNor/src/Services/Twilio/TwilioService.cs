/*
 * Wraps Twilio Verify for phone checks: SendVerificationCode asks Twilio to text a code, and
 * VerifyCode checks the code the user entered. Both calls run synchronously and report through a
 * bool callback, passing false after logging any exception to EventLogger. The static constructor
 * runs before either method and sets the global TwilioClient credentials. When a TWILIO_API_URL
 * value is in SecureStorage, it also swaps in a REST client whose handler moves every request onto
 * that base URL.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Twilio.Clients;
using Twilio.Http;
using Twilio.Rest.Verify.V2.Service;
using Xamarin.Essentials;
using Xamarin.Forms;
using Twilio;

namespace ZalriNor.Services.Twilio
{
    public static class TwilioService
    {
        /// <summary>
        /// Waits on the SecureStorage read with Result, so any redirect is in place before the
        /// first Verify call.
        /// </summary>
        static TwilioService()
        {
            TwilioClient.Init(AccountSid, AuthToken);
            // When SecureStorage TWILIO_API_URL is set, the requests go to that base instead of Twilio.
            var baseUrl = SecureStorage.GetAsync(SETTING_NAME).Result;
            // SecureStorage returns null for a key that was never stored, which keeps the default
            // Twilio client.
            if (baseUrl != null)
            {
                // The HttpClient is built on BaseUrlHandler, so every Verify request made through
                // TwilioClient passes through its SendAsync.
                TwilioClient.SetRestClient(new TwilioRestClient(AccountSid, AuthToken,
                    httpClient: new SystemNetHttpClient(new System.Net.Http.HttpClient(new BaseUrlHandler(new Uri(baseUrl))))));
            }
        }

        public const string SETTING_NAME = "TWILIO_API_URL";

        private const string AccountSid = "YOUR_TWILIO_ACCOUNT_SID";
        private const string AuthToken = "YOUR_TWILIO_AUTH_TOKEN";
        private const string PathServiceSid = "YOUR_TWILIO_VERIFY_SERVICE_SID";

        public static void SendVerificationCode(string phoneNumber, System.Action<bool> callback)
        {
            try
            {
                // Only Android passes appHash, which Twilio Verify adds to the SMS for Android's
                // SMS Retriever.
                if (Device.RuntimePlatform == Device.Android)
                {
                    var verify = VerificationResource.Create(
                    to: phoneNumber,
                    channel: "sms",
                    pathServiceSid: PathServiceSid,
                    appHash: "YOUR_ANDROID_APP_HASH"
                    );
                    Data.Utils.LOGS(verify);
                }
                else
                {
                    var verify = VerificationResource.Create(
                    to: phoneNumber,
                    channel: "sms",
                    pathServiceSid: PathServiceSid
                    );

                    Data.Utils.LOGS(verify);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.TrackError($"TwilioService.{nameof(SendVerificationCode)}", ex);
                // Returns here so the success callback below is not also invoked.
                callback.Invoke(false);
                return;
            }

            callback.Invoke(true);
        }


        public static void VerifyCode(string phoneNumber, string code, System.Action<bool> callback)
        {
            try
            {
                var verify = VerificationCheckResource.Create(
                    pathServiceSid: PathServiceSid,
                    to: phoneNumber,
                    code: code
                );

                Data.Utils.LOGS(verify);

                Data.Utils.LOGS(verify.Status);

                // Only the exact status "approved" succeeds; any other status, such as pending,
                // gives false.
                if (verify.Status == "approved")
                {
                    callback.Invoke(true);
                }
                else
                {
                    callback.Invoke(false);
                }

            }
            catch (System.Exception ex)
            {
                EventLogger.TrackError($"TwilioService.{nameof(VerifyCode)}", ex);
                callback.Invoke(false);
            }
        }

        /// <summary>
        /// Sends each request to the same path and query under another base URL.
        /// </summary>
        private class BaseUrlHandler : DelegatingHandler
        {
            private readonly Uri BaseUrl;

            public BaseUrlHandler(Uri baseUrl) : base(new HttpClientHandler())
            {
                BaseUrl = baseUrl;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Trimming the leading slash makes the path relative, so it lands under the base
                // path: base /api/ plus request /v2/Services/S/VerificationCheck gives
                // /api/v2/Services/S/VerificationCheck. A base without a trailing slash loses its
                // last segment.
                request.RequestUri = new Uri(BaseUrl, request.RequestUri.PathAndQuery.TrimStart('/'));
                return base.SendAsync(request, cancellationToken);
            }
        }
    }
}
