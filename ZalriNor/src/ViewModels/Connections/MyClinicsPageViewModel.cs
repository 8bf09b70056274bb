/*
 * Lists the clinic credentials a user has shared and lets them remove one or add another.
 * RefreshConnectedClinics fetches all credentials from the credentials service and turns the JSON
 * array into UserCredentialsDto objects. Each element's "$type" marker resolves only to credential
 * types found in loaded assemblies, and each credential becomes one side-bar item. ItemSelected
 * deletes the tapped credential after confirmation and then refreshes, except for remote and
 * clinic users, who are offered a contact email instead. AddButtonTapped pushes the clinic
 * selection page on Navigation, which its owner must set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Images;
using ZalriNor.Models;
using ZalriNor.Models.Other;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZalriNor.Constants;
using ZalriNor.Views.Connections.Clinics;

namespace ZalriNor.ViewModels.Connections
{
    public class MyClinicsPageViewModel : BaseConnectionListPageViewModel
    {
        public INavigation Navigation;
        /// <summary>
        /// Replaced on each successful fetch and kept as is after a failed one. OnPropertyChanged
        /// is raised by hand because the auto-property raises nothing.
        /// </summary>
        public List<ClinicsPageSideBarItem> ConnectionList { get; set; } = new List<ClinicsPageSideBarItem>();
        private readonly IUserCredentialsService _service = DependencyService.Get<IUserCredentialsService>();

        public MyClinicsPageViewModel()
        {
            PageTitle = "Connect Your Clinic";
            PrimaryText = "Connect to Your Clinic";
            SecondaryText = "Sharing with your clinic allows for easier communication between you and your provider. We will send them updates throughout your care journey as you track your health status.";
            IconSource = ImageReferences.outline_local_hospital;
        }

        /// <summary>
        /// The command parameter is expected to be the tapped ClinicsPageSideBarItem, and its
        /// UserCredentialsDto is what gets deleted.
        /// </summary>
        public Command ItemSelected
        {
            get
            {
                return new Command(sender =>
                {
                    // Remote and clinic user types may not delete connections. They get an alert
                    // whose Contact Us button opens a mail app; an exception from that launch call
                    // is logged and reported with a message.
                    if (Models.Realm.User.SI.GetUserType() == UserType.REMOTE ||
                        Models.Realm.User.SI.GetUserType() == UserType.CLINIC)
                    {
                        PelvomexDisplayAlert.Show(
                            null,
                            "This user is not allowed to delete a connection",
                            null,
                            "Contact Us",
                             true,
                            ok =>
                            {
                                if (ok)
                                {
                                    try
                                    {
                                        Launcher.OpenAsync(new Uri("mailto:info@clinic-support.example"));
                                    }
                                    catch (Exception ex)
                                    {
                                        EventLogger.TrackError($"{GetType().Name} ContactUsButtonClicked", ex);
                                        DisplayMessage("Cannot find appropriate application.");
                                    }
                                }
                            });
                        return;
                    }

                    PelvomexDisplayAlert.Show(
                        null,
                        "Are you sure you want to delete this?",
                        null,
                        null,
                        true,
                        async ok =>
                        {
                            if (ok)
                            {
                                ShowSpinner();
                                var response = await DependencyService.Get<IUserCredentialsService>()
                                    .Delete((sender as ClinicsPageSideBarItem).UserCredentialsDto);

                                // On success the refresh shows the spinner again and hides it when
                                // done, so only the failure branch hides it here.
                                if (response.Code == 200)
                                {
                                    RefreshConnectedClinics();
                                }
                                else
                                {
                                    DisplayErrorCode(response.Code);
                                    HideSpinner();
                                }
                            }
                        });
                });
            }
        }

        /// <summary>
        /// Declared async void. The spinner stays up across the fetch and is hidden on both the
        /// success and failure paths.
        /// </summary>
        public async void RefreshConnectedClinics()
        {
            ShowSpinner();

            var response = await _service.GetAll();

            if (response.Code == 200)
            {
                // A JSON body of null yields null from DeserializeCredentials, which becomes an
                // empty array and so an empty list.
                UserCredentialsDto[] credentialsDtoArray = DeserializeCredentials(response.ResponseString) ?? Array.Empty<UserCredentialsDto>();

                // Each title is the runtime class name of the credential, so it depends on the
                // subtype chosen from "$type".
                ConnectionList = credentialsDtoArray.Select(c => new ClinicsPageSideBarItem()
                {
                    UserCredentialsDto = c,
                    Title = c.GetType().Name,
                    LeftIcon = ImageReferences.devices_connected,
                    TintColor = Color.Default,
                    Description = "Status: Connected",
                    DescriptionTextColor = Constants.UI.PositiveFeedbackColor
                }).ToList();
            }
            else
            {
                DisplayErrorCode(response.Code);
            }

            OnPropertyChanged(nameof(ConnectionList));
            IsEmptyLayoutVisible = ConnectionList.Count == 0;
            HideSpinner();
        }

        public Command AddButtonTapped
        {
            get => new(() =>
            {
                Navigation.PushAsync(new ClinicSelectionPage(null));
            });
        }

        /// <summary>
        /// Reads the array with type-name handling off and date parsing off, so "$type" stays plain
        /// data and date-like strings stay strings. For each object, "$type" is removed before
        /// binding and decides the concrete class; a missing or empty one gives the base
        /// UserCredentialsDto. Elements that are not objects are converted straight to the base
        /// type.
        /// </summary>
        private static UserCredentialsDto[] DeserializeCredentials(string json)
        {
            var settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                DateParseHandling = DateParseHandling.None
            };

            // Returns null when the JSON text is the literal null; a body that is not an array
            // makes the call throw.
            var items = JsonConvert.DeserializeObject<JArray>(json, settings);

            if (items == null)
            {
                return null;
            }

            var serializer = JsonSerializer.CreateDefault(settings);

            return items.Select(item =>
            {
                if (item is not JObject obj)
                {
                    return item.ToObject<UserCredentialsDto>(serializer);
                }

                var typeName = (string)obj["$type"];
                obj.Remove("$type");

                var type = string.IsNullOrEmpty(typeName)
                    ? typeof(UserCredentialsDto)
                    : ResolveCredentialsType(typeName);

                return (UserCredentialsDto)obj.ToObject(type, serializer);
            }).ToArray();
        }

        /// <summary>
        /// Accepts an assembly-qualified name split at commas. For "Ns.OfficeCredentials, Shared",
        /// the type is "Ns.OfficeCredentials" and only an assembly named "Shared" is searched;
        /// later parts are ignored. With no comma, every loaded assembly is tried. A type that is
        /// missing or does not derive from UserCredentialsDto throws JsonSerializationException.
        /// </summary>
        private static Type ResolveCredentialsType(string typeName)
        {
            var parts = typeName.Split(',');
            var name = parts[0].Trim();
            var assemblyName = parts.Length > 1 ? parts[1].Trim() : null;

            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Skips loaded assemblies whose simple name differs from the one given.
                if (assemblyName != null && assembly.GetName().Name != assemblyName)
                {
                    continue;
                }

                var type = assembly.GetType(name);

                // Limits results to UserCredentialsDto or its subclasses; a same-named class that
                // fails the check lets the search go on.
                if (type != null && typeof(UserCredentialsDto).IsAssignableFrom(type))
                {
                    return type;
                }
            }

            throw new JsonSerializationException($"Type {typeName} is not a user credential type.");
        }

        public void DisplayMessage(string message)
        {
            Device.BeginInvokeOnMainThread(() =>
                Application.Current.MainPage.DisplayAlert(null, message, "OK"));
        }

        /// <summary>
        /// Shown for any non-200 code from GetAll or Delete, for example "Unknown error. Code:
        /// 404". It is marshalled to the main thread because it runs after awaits.
        /// </summary>
        public void DisplayErrorCode(int code)
        {
            Device.BeginInvokeOnMainThread(() =>
                Application.Current.MainPage.DisplayAlert(null, $"Unknown error. Code: {code}", "OK"));
        }

        /// <summary>
        /// RefreshConnectedClinics and the delete callback pair this with HideSpinner.
        /// </summary>
        public void ShowSpinner()
        {
            IsActivitySpinnerVisible = true;
        }

        public void HideSpinner()
        {
            IsActivitySpinnerVisible = false;
        }
    }
}
