/*
 * Collects the user's preferred name, gender, age, weight and height. While the page is being
 * built it tries to prefill these fields from an Athena patient record when one of two Athena
 * credential types is available. With no credentials, no API data, a non-200 reply or no patient,
 * it fills them from the stored user attributes instead. Next validates the optional numeric
 * fields, writes the non-empty values into user attributes in one realm write, pushes them, and
 * only then runs the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena;
using AthenaServiceModels = ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Core.Login;
using Pelvomex.Shared.Models.UserCredential;
using Newtonsoft.Json;
using Plugin.LocalNotifications;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Login
{
    public partial class MyInformationPage : BasePelvomexPage
    {
        /// <summary>
        /// Invoked once the inputs pass validation and have been saved; the page itself never
        /// navigates away.
        /// </summary>
        private readonly Action _callback;
        
        public MyInformationPage(Action callback)
        {
            InitializeComponent();
            _callback = callback;
            GenderComboBox.DataSource = GenderOption.GetList();

            // Not awaited, so the page can appear before the fields are filled, and they change
            // later on the main thread.
            TryFillFromAthena();
        }

        private async void TryFillFromAthena()
        {
            // Only these two credential types enable the Athena lookup; a null result goes
            // straight to the stored user values.
            var dto = await GetDto(new List<Type>
                {typeof(SysaDexAthenaCredentials), typeof(PreviewAthenaCredentials)});
            if (dto == null)
            {
                FillFormFromUser();
                return;
            }

            var apiData = AthenaTools.GetApiDataForRemotePatients(dto);
            if (apiData == null)
            {
                FillFormFromUser();
                return;
            }

            ShowSpinner("Checking patient...");
            // The patient id taken from the API data is used both for the lookup and in the
            // no-patient log message.
            var pin = apiData.Patient.Patientid.ToString();
            AthenaServices.GetPatient(pin, apiData, getPatientResponse =>
            {
                // The response callback may arrive off the UI thread, so the control updates are
                // queued on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The spinner is hidden before the result is checked, so it is cleared on
                    // every outcome.
                    HideSpinner();
                    if (getPatientResponse.Code == 200)
                    {
                        var list = AthenaServiceModels.AthenaPatient.FromJson(getPatientResponse.ResponseString);
                        if (list.Any())
                        {
                            // Only the first returned patient is used, and only for name, gender
                            // and age; weight and height stay empty on this path because
                            // FillFormFromUser is not called.
                            var athenaPatient = list.First();

                            // Each field has its own try block, so a failure in one is logged and
                            // the others are still set.
                            try
                            {
                                PreferredName.Text = athenaPatient.FirstName + " " + athenaPatient.LastName;
                            }
                            catch (Exception e)
                            {
                                EventLogger.TrackError($"{GetType().Name}.TryFillFromAthena", e);
                            }

                            try
                            {
                                // Index 0 means male and 1 means female here and in
                                // FillFormFromUser; other Sex values leave the selection
                                // unchanged.
                                if (athenaPatient.Sex == "M")
                                {
                                    GenderComboBox.SelectedIndex = 0;
                                }
                                else if (athenaPatient.Sex == "F")
                                {
                                    GenderComboBox.SelectedIndex = 1;
                                }
                            }
                            catch (Exception e)
                            {
                                EventLogger.TrackError($"{GetType().Name}.TryFillFromAthena", e);
                            }
                            
                            try
                            {
                                // An unparsable or missing Dob leaves Age blank rather than
                                // throwing.
                                if (DateTime.TryParse(athenaPatient.Dob, out var dob))
                                {
                                    Age.Text = string.Format("{0}", ConversionHelpers.CalculateAge(dob));
                                }
                            }
                            catch (Exception e)
                            {
                                EventLogger.TrackError($"{GetType().Name}.TryFillFromAthena", e);
                            }
                        }
                        else
                        {
                            EventLogger.LogError($"{GetType().Name}.TryFillFromAthena NoPatient for {pin}",
                                getPatientResponse);
                            FillFormFromUser();
                        }
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(TryFillFromAthena)} {getPatientResponse.Code}",
                            getPatientResponse);
                        FillFormFromUser();
                    }
                });
            });
        }

        /// <summary>
        /// Only attributes that exist overwrite a field, so any control without a stored value
        /// keeps whatever it already shows.
        /// </summary>
        private void FillFormFromUser()
        {
            var preferredAttr = User.SI.GetAttribute("preferredName");
            if (preferredAttr != null)
            {
                PreferredName.Text = preferredAttr.Value;
            }

            // A missing gender defaults to "", which fails to parse, and the case-insensitive
            // parse accepts "female" as Gender.Female, which selects index 1.
            if (Enum.TryParse(typeof(Gender), User.SI.AtVa("gender", ""), true, out var genderEnum))
            {
                // A parsed value other than Male or Female keeps the current selection.
                GenderComboBox.SelectedIndex = (Gender)genderEnum switch
                {
                    Gender.Male => 0,
                    Gender.Female => 1,
                    _ => GenderComboBox.SelectedIndex
                };
            }

            var ageAttr = User.SI.GetAttribute("age");
            if (ageAttr != null)
            {
                Age.Text = ageAttr.Value;
            }

            var weightUserAttr = User.SI.GetAttribute("weight");
            if (weightUserAttr != null)
            {
                Weight.Text = weightUserAttr.Value;
            }

            var heightUserAttr = User.SI.GetAttribute("height");
            if (heightUserAttr != null)
            {
                Height.Text = heightUserAttr.Value;
            }
        }

        /// <summary>
        /// Fields are checked in the order age, height, weight, and the first bad one stops the
        /// check, so only one alert appears and focus moves to that field.
        /// </summary>
        private bool InputsAreValid()
        {
            // A blank entry skips its check, so an empty form passes.
            if (!string.IsNullOrEmpty(Age.Text)) //optional 
            {
                if (!Validation.IsValidAge(Age.Text))
                {
                    EventLogger.LogEvent($"{GetType().Name} Invalid Age");
                    DisplayAlert(null, "Please enter a valid 'AGE'", "OK");
                    Age.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(Height.Text)) //optional
            {
                if (!Validation.IsValidHeightInInches(Height.Text))
                {
                    EventLogger.LogEvent($"{GetType().Name} Invalid Height");
                    DisplayAlert(null, "Please enter a valid 'HEIGHT'", "OK");
                    Height.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(Weight.Text)) //optional
            {
                if (!Validation.IsValidWeight(Weight.Text))
                {
                    EventLogger.LogEvent($"{GetType().Name} Invalid Weight");
                    DisplayAlert(null, "Please enter a valid 'WEIGHT'", "OK");
                    Weight.Focus();
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Empty fields are skipped, so clearing a field does not remove a value stored earlier.
        /// </summary>
        private void UpdateUserFromInputs()
        {
            App.RealmWrite(() =>
            {
                if (!string.IsNullOrEmpty(PreferredName.Text))
                {
                    User.SI.SA("preferredName", PreferredName.Text);
                }

                // -1 means nothing is selected; otherwise the selected item is read as a
                // GenderOption, so the combo box must hold the list set in the constructor.
                if (GenderComboBox.SelectedIndex != -1)
                {
                    var genderOption = GenderComboBox.SelectedItem as GenderOption;
                    User.SI.SA("gender", genderOption.Gender.ToString());
                }

                if (!string.IsNullOrEmpty(Age.Text))
                {
                    User.SI.SA("age", Age.Text);
                }

                if (!string.IsNullOrEmpty(Weight.Text))
                {
                    User.SI.SA("weight", Weight.Text);
                }

                if (!string.IsNullOrEmpty(Height.Text))
                {
                    User.SI.SA("height", Height.Text);
                }
            });
        }

        private void NextButton_OnTapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} NextButton_OnTapped");

            if (InputsAreValid())
            {
                // Saving locally before PushLocalUserAttributes makes the push include the new
                // values, and the callback runs only after both.
                UpdateUserFromInputs();
                ServiceBridge.PushLocalUserAttributes();
                _callback.Invoke();
            }
        }
    }
}
