/*
 * Collects a patient id, copies it into the credentials object, and then follows one of two paths.
 * If a quick-connect callback was supplied, it builds a service load and hands it over. Otherwise
 * it creates the credentials through IUserCredentialsService. On a 200 response it trims the
 * navigation stack back to MyClinicsPage and pops. Otherwise it logs and alerts the response code.
 * The spinner flag is changed on the main thread.
 */
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Constants;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Views.Connections.Clinics;
using ZalriNor.Views.Core.Components;
using System;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.QuickConnect
{
    public class GenericFindPatientIdPageViewModel : BasePelvomexViewModel
    {
        private readonly Action<QuickConnectServiceLoad> _quickConnectCallback;
        private readonly UserCredentialsDto _userCredentialsDto;
        private bool _isActivitySpinnerVisible;

        public string PatientId { get; set; }

        public bool IsActivitySpinnerVisible
        {
            get { return _isActivitySpinnerVisible; }
            set { SetProperty(ref _isActivitySpinnerVisible, value); }
        }

        public GenericFindPatientIdPageViewModel(UserCredentialsDto userCredentialsDto, Action<QuickConnectServiceLoad> quickConnectCallback)
        {
            _quickConnectCallback = quickConnectCallback;
            _userCredentialsDto = userCredentialsDto;
        }

        public Command FindPatientCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Returns before touching the credentials when PatientId is null or empty;
                    // InputsAreOk has already shown the alert.
                    if (!InputsAreOk()) return;

                    // Mutates the object passed into the constructor, so the caller's instance
                    // also carries the patient id.
                    _userCredentialsDto.PatientId = PatientId;

                    if (_quickConnectCallback != null)
                    {
                        // The spinner and alert callbacks let the quick-connect flow drive this
                        // page's spinner and messages.
                        QuickConnectServiceLoad serviceLoad = QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(
                            showSpinner: (msg) => ShowSpinner(msg),
                            hideSpinner: () => HideSpinner(),
                            displayMessage: (msg) => PelvomexDisplayAlert.Show(null, msg, null, null, true, null),
                            userCredentialsDto: _userCredentialsDto);

                        _quickConnectCallback(serviceLoad);
                    }
                    else
                    {
                        ShowSpinner();

                        ServerResponse response = await DependencyService.Get<IUserCredentialsService>().Create(_userCredentialsDto);

                        HideSpinner();

                        if (response.Code == 200)
                        {
                            // Index Count-2 is the page just below this one. Example: with [Root,
                            // MyClinicsPage, A, B, this], B and then A are removed, leaving
                            // MyClinicsPage just below, so PopAsync lands on it.
                            int count = 2;
                            while (!(Navigation.NavigationStack[Navigation.NavigationStack.Count - count] is MyClinicsPage))
                            {
                                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - count]);
                            }

                            await Navigation.PopAsync();
                        }
                        else
                        {
                            // Logs the page type, the service method and the response code
                            // together with the response.
                            EventLogger.LogError($"{GetType().Name} {nameof(IUserCredentialsService)}.{nameof(IUserCredentialsService.Create)} {response.Code}", response);
                            Application.Current.MainPage.DisplayAlert(null, $"error: {response.Code}", "OK");
                        }
                    }
                });
            }
        }

        bool InputsAreOk()
        {
            if (string.IsNullOrEmpty(PatientId))
            {
                Application.Current.MainPage.DisplayAlert(null, "Please enter patient id", "OK");
                return false;
            }

            return true;
        }

        void HideSpinner()
        {
            // Posts the change to the main thread, so it can be called from any thread; the flag
            // updates asynchronously.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsActivitySpinnerVisible = false;
            });
        }

        /// <summary>
        /// The message parameter lets this method fit the showSpinner callback shape; only the
        /// visibility flag is changed.
        /// </summary>
        void ShowSpinner(string message = null)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                IsActivitySpinnerVisible = true;
            });
        }
    }
}
