/*
 * Collects a patient's name and date of birth, then either passes them on as quick-connect
 * credentials or saves them through the user credentials service. FindPatientCommand validates
 * with InputsAreOk and builds one credentials object, then takes one of two paths. When a
 * quick-connect callback was supplied, it wraps the credentials with spinner and alert handlers
 * and returns. Otherwise it saves them itself and, on a 200 code, unwinds navigation back to the
 * clinic list.
 */
using System;

using ZalriNor.Views.Connections.Clinics;

using Xamarin.Forms;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex.QuickConnect;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Data;
using ZalriNor.Views.Core.Components;

namespace ZalriNor.ViewModels.Garradex
{
    public class GarradexFindPatientPageViewModel : BasePelvomexViewModel
    {
        private readonly Action<QuickConnectServiceLoad> _quickConnectCallback;

        public GarradexFindPatientPageViewModel(Action<QuickConnectServiceLoad> quickConnectCallback)
        {
            _quickConnectCallback = quickConnectCallback;

            // When Utils.DEBUG is set, the form starts prefilled with sample patient values.
            if (Utils.DEBUG)
            {
                FirstName = "Jane";
                LastName = "Doe";
                DOB = new DateTime(1966, 5, 21);
            }
        }

        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        public DateTime? DOB { get; set; }

        public Command FindPatientCommand
        {
            get => new Command(async () =>
            {
                if(!InputsAreOk())
                {
                    return;
                }

                // DOB.Value cannot throw here because InputsAreOk already rejected a missing date;
                // a null middle initial is sent as an empty string.
                var credentials = new RalveTroCredentials { FirstName = FirstName, MiddleInitial = MiddleInitial ?? "", LastName = LastName, DateOfBirth = DOB.Value };

                // With a callback, nothing is saved here; the spinner and alert handling travel
                // inside the load object instead.
                if(_quickConnectCallback != null)
                {
                    var load = QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(ShowSpinner, HideSpinner, msg =>
                    {
                        PelvomexDisplayAlert.Show(null, msg);
                    }, false, null, credentials);

                    _quickConnectCallback(load);

                    return;
                }

                ShowSpinner();

                // Save eCw credentials
                var userCredentialsService = DependencyService.Get<IUserCredentialsService>();
                var serverResponse = await userCredentialsService.Create(credentials);
                HideSpinner();

                if (serverResponse.Code == 200)
                {
                    // Navigate to clinic list page
                    for (var i = Navigation.NavigationStack.Count - 2; !(Navigation.NavigationStack[i] is MyClinicsPage); i = Navigation.NavigationStack.Count - 2)
                    {
                        Navigation.RemovePage(Navigation.NavigationStack[i]);
                    }

                    await Navigation.PopAsync();
                }
                else
                {
                    // Any code other than 200 is logged with the whole response and shown as a
                    // bare error alert, and the form stays open.
                    EventLogger.LogError($"{GetType().Name} {nameof(IUserCredentialsService)}.{nameof(IUserCredentialsService.Create)} {serverResponse.Code}", serverResponse);

                    Application.Current.MainPage.DisplayAlert(null, $"error: {serverResponse.Code}", "OK");
                }
            });
        }

        /// <summary>
        /// Checks first name, last name and date of birth in that order, and alerts only about the
        /// first one that is missing.
        /// </summary>
        bool InputsAreOk()
        {
            if (string.IsNullOrEmpty(FirstName))
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please enter first name", "OK");
                return false;
            }

            if (string.IsNullOrEmpty(LastName))
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please enter last name", "OK");
                return false;
            }

            if (!DOB.HasValue)
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please enter date of birth", "OK");
                return false;
            }

            return true;
        }

        bool _isActivitySpinnerVisible;
        public bool IsActivitySpinnerVisible
        {
            get => _isActivitySpinnerVisible;
            set => SetProperty(ref _isActivitySpinnerVisible, value);
        }

        /// <summary>
        /// The change is queued to the main thread, so the flag updates after the call returns
        /// rather than immediately.
        /// </summary>
        void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                IsActivitySpinnerVisible = false;
            });
        }

        void ShowSpinner(string message = null)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                IsActivitySpinnerVisible = true;
            });
        }
    }
}
