/*
 * Fetches a masked name for a CSN through ServiceBridge and turns the reply into either a callback
 * with that name or an on-screen reaction to the error. Derived pages share this flow: a spinner
 * covers the request, the reply is handled on the UI thread, and the caller's callback runs only
 * on success.
 */
using System;
using ZalriNor;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core.Components;
using Pelvomex.Shared.Enums;
using NAVIGATER.Resources;
using Xamarin.Forms;

namespace NAVIGATER.Views.CsnInput
{
    public class NavigaterCsnBasePage : ContentPage
    {
        /// <summary>
        /// The callback receives the server's Result string; on any error it is never called, so
        /// callers must not wait on it.
        /// </summary>
        protected void GetMaskedName(string csn, ActivitySpinner activitySpinner, Action<String> callback)
        {
            activitySpinner.Show("Please wait...");

            ServiceBridge.GetMaskedName(csn, serverResponse =>
            {
                // The service reply may arrive off the UI thread, so hiding the spinner,
                // navigating and showing alerts are marshalled to the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    activitySpinner.Hide();

                    if (serverResponse.Error != null)
                    {
                        string errorMessage;
                        // An expired provisioning window navigates to the expiry page instead of
                        // alerting, and nothing is logged for it.
                        if (serverResponse.Error == PatientImpersonationErrors.OutOfProvisioningWindow)
                        {
                            Navigation.PushAsync(new AccountAccessExpiredPage());
                            
                        } else if (serverResponse.Error == PatientImpersonationErrors.NoConsent)
                        {
                            PelvomexInfoPopup.Show(
                                DisplayMessages.PatientImpersonationErrors_NoConsent_Title,
                                DisplayMessages.PatientImpersonationErrors_NoConsent_P1 + "\n\n" +
                                DisplayMessages.PatientImpersonationErrors_NoConsent_P2
                            );
                        }
                        else
                        {
                            // Any error value not listed here, including new ones, falls back to
                            // the unspecified message.
                            errorMessage = serverResponse.Error switch
                            {
                                PatientImpersonationErrors.PatientNotFound => DisplayMessages
                                    .PatientImpersonationErrors_PatientNotFound,
                                PatientImpersonationErrors.PatientAlreadyImpersonated => DisplayMessages
                                    .PatientImpersonationErrors_PatientAlreadyImpersonated,
                                PatientImpersonationErrors.TooManyAttempts => DisplayMessages
                                    .PatientImpersonationErrors_TooManyAttempts,
                                _ => DisplayMessages.PatientImpersonationErrors_Unspecified
                            };

                            // Only these mapped errors are logged; the two special cases above are
                            // not.
                            EventLogger.LogError($"{GetType().Name} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetMaskedName)} {serverResponse.Error}");

                            DisplayAlert(null, errorMessage, ZalriNor.Resources.SharedMessages.OK);
                        }
                    }

                    else
                    {
                        var maskedName = serverResponse.Result;
                        // Success path: the masked name is handed back only after the spinner is
                        // hidden.
                        callback(maskedName);
                    }
                });
            });
        }
    }
}
