using Twilio.Rest.Verify.V2.Service;
using Xamarin.Forms;
using Twilio;

namespace ZalriNor.Services.Twilio
{
    /// <summary>
    /// Sends and checks SMS codes through a Twilio Verify service. Each method calls its callback
    /// exactly once, synchronously, before returning.
    /// </summary>
    public static class TwilioService
    {
        /// <summary>
        /// Runs once before first use. An exception from Init reaches the caller as
        /// TypeInitializationException, outside the methods' try blocks.
        /// </summary>
        static TwilioService()
        {
            TwilioClient.Init(AccountSid, AuthToken);
        }

        private const string AccountSid = "YOUR_TWILIO_ACCOUNT_SID";
        private const string AuthToken = "YOUR_TWILIO_AUTH_TOKEN";
        private const string PathServiceSid = "YOUR_TWILIO_VERIFY_SERVICE_SID";

        public static void SendVerificationCode(string phoneNumber, System.Action<bool> callback)
        {
            try
            {
                // Only Android passes appHash; other platforms create the verification without it.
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
                callback.Invoke(false);
                // Returning here stops the success callback below from also running.
                return;
            }

            // True means only that Create did not throw, not that the SMS was delivered.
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

                // Any status other than "approved", such as "pending", yields false.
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
    }
}
