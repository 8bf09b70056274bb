/*
 * Collects a first name, last name and date of birth, checks them in FindPatientCommand, and sends
 * them with the practice id to an Athena patient search. A single match is stored on the shared
 * _apiData, and then Finished builds a credential type chosen by the practice id. With a quick
 * connect callback, the credential goes into a default QuickConnectServiceLoad that is handed to
 * the callback. Without one, the credential is created through the user credentials service and
 * the navigation stack is unwound back to the clinic list. The constructor sets the practice id on
 * _apiData and a successful search sets the patient, so Finished can only run after a search.
 */
using ZalriNor.Extensions;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Models.Other;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.Athena
{
    /// <summary>
    /// Finds a single patient record at an Athena practice by name and date of birth, then either
    /// passes the credential to a quick connect callback or saves it as a new clinic connection.
    /// </summary>
    public class AthenaFindPatientIdPageViewModel : BasePelvomexViewModel
    {
        /// <summary>
        /// Shared between the search and Finished: it carries the practice id into the search
        /// request and then holds the matched patient whose Patientid every credential uses.
        /// </summary>
        private readonly AthenaApiData _apiData;
        /// <summary>
        /// Chooses the branch in Finished: non-null goes to quick connect, null goes to direct
        /// creation through the credentials service.
        /// </summary>
        private readonly Action<QuickConnectServiceLoad> _quickConnectCallback;

        public AthenaFindPatientIdPageViewModel(Action<QuickConnectServiceLoad> quickConnectCallback, int practiceId)
        {
            _quickConnectCallback = quickConnectCallback;

            _apiData = new AthenaApiData()
            {
                PracticeId = practiceId
            };

            // Debug builds prefill all three search fields, so the form can be submitted at once.
            if (Data.Utils.DEBUG)
            {
                FirstName = "TELMEDEX";
                LastName = "TEST PATIENT";
                DOB = new DateTime(1991, 7, 17);
            }
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? DOB { get; set; }

        /// <summary>
        /// Each read builds a new Command. The done button runs the same checks and search as the
        /// find command.
        /// </summary>
        public Command DoneButtonTapped
        {
            get
            {
                return new (() =>
                {
                    FindPatientCommand.Execute(null);
                });
            }
        }

        public Command FindPatientCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The fields are checked in order (first name, last name, date of birth), and
                    // only the first missing one is reported. Null and empty strings both fail,
                    // and no search starts.
                    if (string.IsNullOrEmpty(FirstName))
                    {
                        Application.Current.MainPage.DisplayAlert(null, "Please enter first name", "OK");
                        return;
                    }

                    if (string.IsNullOrEmpty(LastName))
                    {
                        Application.Current.MainPage.DisplayAlert(null, "Please enter last name", "OK");
                        return;
                    }

                    if (DOB == null)
                    {
                        Application.Current.MainPage.DisplayAlert(null, "Please enter date of birth", "OK");
                        return;
                    }

                    // The spinner stays up until the search callback, which hides it after either
                    // outcome.
                    ShowSpinner();

                    // DOB.Value cannot throw here because the null check above has already
                    // returned on a missing date.
                    AthenaServices.SearchPatients(FirstName, LastName, DOB.Value.ToAthenaDateString(), _apiData, sr =>
                    {
                        // The search callback may run off the main thread, so all UI work is
                        // marshalled to it.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Only code 200 counts as success. Any other code is logged with the
                            // whole response and shown to the user as a number.
                            if (sr.Code == 200)
                            {
                                List<AthenaPatient> patients = AthenaPatient.FromJson(sr.ResponseString);
                                // Only an exact single match is accepted; zero matches or several
                                // matches are both reported as not found.
                                if (patients.Count == 1)
                                {
                                    _apiData.Patient = patients.First();
                                    // Finished is async void and is not awaited. Control comes
                                    // back here at its first await, so the HideSpinner call below
                                    // runs before Finished completes.
                                    Finished();
                                }
                                else
                                {
                                    Application.Current.MainPage.DisplayAlert(null, "Patient not found", "OK");
                                }
                            }
                            else
                            {
                                EventLogger.LogError(
                                    $"{GetType().Name} {nameof(AthenaServices)}.{nameof(AthenaServices.SearchPatients)} {sr.Code}",
                                    sr);

                                Application.Current.MainPage.DisplayAlert(null, $"error: {sr.Code}", "OK");
                            }

                            HideSpinner();
                        });
                    });
                });
            }
        }

        /// <summary>
        /// Expects _apiData.Patient to be set. Each credential stores the patient id as a string
        /// taken from Patientid.
        /// </summary>
        private async void Finished()
        {
            // Quick Connect Called
            if (_quickConnectCallback != null)
            {
                UserCredentialsDto userCredentialsDto = null;

                // The practice id decides which credential subtype is built. Any id not listed
                // leaves the credential null, and null is what is then passed on or sent to
                // Create.
                switch (_apiData.PracticeId)
                {
                    case 12632:
                        userCredentialsDto = new QuavaniaAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString()
                        };
                        break;
                    
                    case 1959516:
                        userCredentialsDto = new PreviewAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString()
                        };
                        break;
                    
                    case 15187:
                        userCredentialsDto = new TelmedexAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString()
                        };
                        break;
                    
                    // This practice id is the only one whose credential also stores the practice
                    // id itself, in both branches.
                    case 14262:
                        userCredentialsDto = new SysaDexAthenaCredentials()
                        {
                            PracticeId = _apiData.PracticeId.ToString(),
                            PatientId = _apiData.Patient.Patientid.ToString()
                        };
                        break;

                    case 123123123:
                        userCredentialsDto = new AscensionAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString()
                        };
                        break;
                }

                // The quick connect path sets no Id, while the direct create path below gives each
                // credential a new Guid.
                var qcsl = QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(
                    showSpinner: ShowSpinner,
                    hideSpinner: HideSpinner,
                    displayMessage: msg => { PelvomexDisplayAlert.Show(null, (FormattedString)msg, null, null); },
                    userCredentialsDto: userCredentialsDto);

                // After handing off the load, this view model does nothing more. Showing the
                // spinner, hiding it and displaying messages are left to the callback through the
                // delegates in the load.
                _quickConnectCallback.Invoke(qcsl);
            }
            else
            {
                // In the direct path the spinner is shown again, because Finished runs after the
                // search callback has already been scheduled.
                ShowSpinner();

                UserCredentialsDto userCredentialsDto = null;

                switch (_apiData.PracticeId)
                {
                    case 1959516:
                        userCredentialsDto = new PreviewAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString(),
                            Id = Guid.NewGuid()
                        };
                        break;
                    
                    case 15187:
                        userCredentialsDto = new TelmedexAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString(),
                            Id = Guid.NewGuid()
                        };
                        break;
                    
                    case 12632:
                        userCredentialsDto = new QuavaniaAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString(),
                            Id = Guid.NewGuid()
                        };
                        break;
                    
                    case 14262:
                        userCredentialsDto = new SysaDexAthenaCredentials()
                        {
                            PracticeId = _apiData.PracticeId.ToString(),
                            PatientId = _apiData.Patient.Patientid.ToString(),
                            Id = Guid.NewGuid()
                        };
                        break;

                    case 123123123:
                        userCredentialsDto = new AscensionAthenaCredentials()
                        {
                            PatientId = _apiData.Patient.Patientid.ToString(),
                            Id = Guid.NewGuid()
                        };
                        break;
                }

                // Create receives whatever the switch produced, which is null for an unlisted
                // practice id.
                ServerResponse sr =
                    await DependencyService.Get<IUserCredentialsService>().Create(userCredentialsDto);
                HideSpinner();

                // On success the new connection is saved and the user is sent back toward the
                // clinic list. On any other code the error is logged and shown, and the page is
                // left in place with the entered values.
                if (sr.Code == 200)
                {
                    // Removes every page below the current one down to, but not including,
                    // MyClinicsPage, so the PopAsync that follows lands on the clinic list.
                    // Example: for [MyClinics, Selection, Find], Selection is removed and then
                    // Find is popped. If MyClinicsPage is missing, the index eventually goes out
                    // of range.
                    var numberOfPagesToPop = 2;

                    // Counting from the end of the stack, index Count - 2 is the page just below
                    // the current one. Removing it moves the next lower page into that slot, so
                    // the loop keeps checking the same offset.
                    while (Navigation.NavigationStack[Navigation.NavigationStack.Count - numberOfPagesToPop] is not
                           Views.Connections.Clinics.MyClinicsPage)
                    {
                        Page page = Navigation.NavigationStack[Navigation.NavigationStack.Count - numberOfPagesToPop];
                        Navigation.RemovePage(page);
                    }

                    // Pops the current find page. The removals above leave the clinic list
                    // directly beneath it.
                    await Navigation.PopAsync();
                }
                else
                {
                    EventLogger.LogError(
                        $"{GetType().Name} {nameof(IUserCredentialsService)}.{nameof(IUserCredentialsService.Create)} {sr.Code}",
                        sr);

                    // The alert is shown on the main page rather than through this view model's
                    // navigation.
                    Application.Current.MainPage.DisplayAlert(null, $"error: {sr.Code}", "OK");
                }
            }
        }
    }
}
