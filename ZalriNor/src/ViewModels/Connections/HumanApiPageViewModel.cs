/*
 * Shows the health-data sources a user has connected through an external service, and starts new
 * connections. A client id kept on the user record ties the two flows together.
 * RefreshConnectedDevices needs that id to request an access token and then the source list.
 * AddButtonTapped creates and saves an id when none exists, obtains a session or id token, and
 * opens the connection link in the browser. Failed calls are shown as a code alert and logged, and
 * the inherited spinner and empty-layout flags are toggled around the network calls.
 */
using ZalriNor.Images;
using ZalriNor.Models.Other;
using ZalriNor.Services.HumanApi;
using ZalriNor.Services.HumanApi.Models;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.Connections
{
    public class HumanApiPageViewModel : BaseConnectionListPageViewModel
    {
        /// <summary>
        /// An empty string means no connection was ever started. AddButtonTapped replaces it with a
        /// new id, which later refreshes then use.
        /// </summary>
        private string _clientId;
        /// <summary>
        /// Replaced wholesale on each successful refresh. The auto-property raises no change event,
        /// so RefreshConnectedDevices calls OnPropertyChanged itself.
        /// </summary>
        public List<SideBarItem> ConnectionList { get; set; } = new List<SideBarItem>();
        private readonly IHumanApiService _humanApiService = DependencyService.Get<IHumanApiService>();

        public HumanApiPageViewModel()
        {
            PageTitle = "My Devices";
            PrimaryText = "Health Devices and Apps";
            SecondaryText = "Connecting your devices and health apps will allow us to read that data and share it with you and your care team as you track your health status";
            IconSource = ImageReferences.devices_other;
            _clientId = Models.Realm.User.SI.AtVa("humanapi_clientid", "");
        }

        /// <summary>
        /// Declared async void, so the caller cannot await it or observe its exceptions. With no
        /// client id it returns before the spinner appears and leaves the list untouched.
        /// </summary>
        public async void RefreshConnectedDevices()
        {
            if (string.IsNullOrEmpty(_clientId))
            {
                return;
            }

            ShowSpinner();

            var tokenContainer = await _humanApiService.GetAccessToken(_clientId);

            if (tokenContainer.Error != null)
            {
                IsEmptyLayoutVisible = true;

                // A 403 ends the refresh quietly, with the empty layout showing and no alert. Any
                // other status is shown and logged, and the method then goes on to request
                // sources.
                if (tokenContainer.Error.StatusCode == 403)
                {
                    HideSpinner();
                    return;
                }

                DisplayErrorCode(tokenContainer.Error.StatusCode);

                EventLogger.LogError($"{GetType().Name} RefreshConnectedDevices GetAccessToken", new Dictionary<string, string>
                {
                    { "response", tokenContainer.Error.ToJson() }
                });
            }

            var sourceContainer = await _humanApiService.GetSources(_clientId);

            // This failure does stop the method, leaving the previous ConnectionList behind the
            // empty layout.
            if (sourceContainer.Error != null)
            {
                IsEmptyLayoutVisible = true;
                DisplayErrorCode(sourceContainer.Error.StatusCode);
                HideSpinner();

                EventLogger.LogError($"{GetType().Name} RefreshConnectedDevices GetSources", new Dictionary<string, string>
                {
                    { "response", sourceContainer.Error.ToJson() }
                });

                return;
            }

            // Every returned source is listed as connected and titled with its source name. An
            // empty result makes the empty layout visible below.
            ConnectionList = sourceContainer.Sources.Select(s => new SideBarItem()
            {
                Title = s.SourceName,
                LeftIcon = ImageReferences.devices_connected,
                TintColor = Color.Default,
                Description = "Status: Connected",
                DescriptionTextColor = Constants.UI.PositiveFeedbackColor
            }).ToList();

            OnPropertyChanged(nameof(ConnectionList));
            IsEmptyLayoutVisible = ConnectionList.Count == 0;
            HideSpinner();
        }

        public Command AddButtonTapped
        {
            // The getter builds a new Command on each read. Its action first asks for confirmation
            // and does nothing unless the user continues.
            get => new(() =>
            {
                PelvomexDisplayAlert.Show(
                    "Opening Browser",
                    "pelvomex uses Human API to digitally and securely connect to health data coming from your smart devices and health applications",
                    null,
                    "Continue",
                    true,
                    async ok =>
                    {
                        if (ok)
                        {
                            ShowSpinner();
                            // Re-read here because the id may have been saved since the
                            // constructor ran.
                            _clientId = Models.Realm.User.SI.AtVa("humanapi_clientid", "");

                            if (_clientId == "")
                            {
                                // A fresh GUID is stored inside a Realm write transaction, as
                                // Realm requires for changes to managed objects.
                                // PushLocalUserAttributes is called only after that write has run.
                                _clientId = Data.Utils.NewGuid();

                                void realmTransactionWork()
                                {
                                    Models.Realm.User.SI.SA("humanapi_clientid", _clientId);
                                }

                                Data.Utils.App.RealmWrite(realmTransactionWork);

                                Services.Pelvomex.ServiceBridge.PushLocalUserAttributes();
                            }

                            var email = Models.Realm.User.SI.Email;
                            // The user's email is sent along with the client id. A 403 leads to
                            // the id-token route below; any other error ends the action with an
                            // alert and a log entry.
                            var sesionTokenContainer = await _humanApiService.GetSessionToken(_clientId, email);
                            string token;

                            if (sesionTokenContainer.Error == null)
                            {
                                token = sesionTokenContainer.SessionToken;
                            }
                            else if (sesionTokenContainer.Error.StatusCode ==
                                     403) // Client record already exists, get id_token
                            {
                                var idTokenContainer = await _humanApiService.GetIdToken(_clientId);

                                if (idTokenContainer.Error == null)
                                {
                                    token = idTokenContainer.IdToken;
                                }
                                else
                                {
                                    DisplayErrorCode(idTokenContainer.Error.StatusCode);
                                    HideSpinner();

                                    EventLogger.LogError(
                                        $"{GetType().Name} RefreshConnectedDevices GetIdToken",
                                        new Dictionary<string, string>
                                        {
                                            { "response", idTokenContainer.Error.ToJson() }
                                        });

                                    return;
                                }
                            }
                            else
                            {
                                DisplayErrorCode(sesionTokenContainer.Error.StatusCode);
                                HideSpinner();

                                EventLogger.LogError($"{GetType().Name} RefreshConnectedDevices GetSessionToken",
                                    new Dictionary<string, string>
                                    {
                                        { "response", sesionTokenContainer.Error.ToJson() }
                                    });
                                return;
                            }

                            // The link is built from whichever token was obtained. OpenAsync is
                            // not awaited, so the spinner hides as soon as the launch begins.
                            Launcher.OpenAsync(new Uri(_humanApiService.GetConnectionLink(token)));
                            HideSpinner();
                        }
                    });
            });
        }

        public void DisplayMessage(string message)
        {
            // Posted to the main thread because these helpers run from async continuations and
            // alert callbacks. The alert task is not awaited, so the caller continues at once.
            Device.BeginInvokeOnMainThread(() =>
                Application.Current.MainPage.DisplayAlert(null, message, "OK"));
        }

        /// <summary>
        /// Every failure shows the same generic text with only the numeric status, for example
        /// "Unknown error. Code: 500".
        /// </summary>
        public void DisplayErrorCode(int code)
        {
            Device.BeginInvokeOnMainThread(() =>
                Application.Current.MainPage.DisplayAlert(null, $"Unknown error. Code: {code}", "OK"));
        }

        public void ShowSpinner()
        {
            // Each network path pairs this with HideSpinner on every return, except the early
            // client-id return, which never shows it.
            IsActivitySpinnerVisible = true;
        }

        public void HideSpinner()
        {
            IsActivitySpinnerVisible = false;
        }
    }
}
