/*
 * Base for menu-style pages. It holds the side-bar list that the XAML binds to, since the page is
 * its own binding context. Subclasses can add, sort and fill menu items, and taps go to an item's
 * action or to a new page of its target type. It also asks for a patient identification through a
 * popup with a confirmation step, then turns it into a user token, first by impersonation and,
 * when the patient is unknown, by creating the user through quick connect. The Athena methods look
 * the patient up in Athena first, fill an AthenaApiData with patient, department and token, and
 * push AthenaEncountersPage with the caller's callback.
 */
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.Impersonation;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.ViewModels;
using ZalriNor.Views.Athena;
using ZalriNor.Views.Core.Components;
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using SkiaSharp;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core {
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class BaseMenuPage : BasePelvomexPage
    {
        /// <summary>
        /// The constructor wires the page to itself and to the app-wide UPDATE_MAINPAGE message, so
        /// subclasses can rebuild their items in RefreshMenuItems when that message is sent.
        /// </summary>
        public BaseMenuPage()
        {
            // Binding to the page itself lets the XAML reach SideBarItems and the other page
            // members directly.
            BindingContext = this;
            InitializeComponent();
            // The subscriber is Application.Current rather than this page, so unsubscribing first
            // removes any earlier page's handler. Only the most recently constructed menu page
            // reacts to UPDATE_MAINPAGE.
            MessagingCenter.Unsubscribe<object>(Application.Current, "UPDATE_MAINPAGE");
            MessagingCenter.Subscribe<object>(Application.Current, "UPDATE_MAINPAGE", _ => RefreshMenuItems());
            EventLogger.LogEvent(GetType().Name);
        }

        public CachedImage Icon => icon;
        public ContentView IconContainer => iconContainer;
        /// <summary>
        /// Created anew for each page instance and exposed to subclasses.
        /// </summary>
        protected readonly QuestionnairePageViewModelFactory CommonViewModelFactory = new QuestionnairePageViewModelFactory();

        /// <summary>
        /// Gets a PIN from the user, then hands callback a token together with that PIN. dtoCreator
        /// is called only when impersonation reports PatientNotFound, to build the account that
        /// quick connect creates. For any other impersonation error, or a create-user response
        /// whose Code is not 200, callback is not called at all.
        /// </summary>
        protected void AskForPinAndGetOrCreateUser(Func<string, UserCredentialsDto> dtoCreator, Action<PelvomexToken, string> callback)
        {
            AskForPin(async pin =>
            {
                // Get impersonation token with pin load
                var load = new GetImpersonationTokenWithPinLoad
                {
                    DisplayMessage = DisplayMessage,
                    ShowSpinner = ShowSpinner,
                    HideSpinner = HideSpinner,
                    PatientId = pin
                };

                // Make call to api to get impersonation token with pin
                var r = await DependencyService.Get<IImpersonationService>().GetImpersonationTokenWithPin(load);
                
                // If we have an impersonation token, hand it to the callback
                if (r.Result != null)
                    callback(r.Result, pin);

                
                // Otherwise, if the patient is unknown -> Create a user for the patient
                else
                {
                    if (r.Error == PatientImpersonationErrors.PatientNotFound)
                    {
                        var quickConnectService = DependencyService.Get<IQuickConnectService>();
                        var dto = dtoCreator(pin);
                        var quickConnectLoad = QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(ShowSpinner, HideSpinner, DisplayMessage, true, null, dto);
                        var s = await quickConnectService.CreateUser(quickConnectLoad);
                        if (s.Code == 200)
                            callback(s.UserToken, pin);
                    }
                }
            });
        }

        /// <summary>
        /// Looks the PIN up in Athena using the clinic API settings. If AthenaTools returns no
        /// settings it returns at once, with no spinner, alert or callback. callback is never
        /// invoked here; it is passed on to AthenaEncountersPage together with the filled apiData.
        /// dto is used only when the patient exists in Athena but impersonation reports
        /// PatientNotFound.
        /// </summary>
        public void GetAthenaApiData_Clinic(UserCredentialsDto dto, string pin, Action<AthenaApiData> callback)
        {
            var apiData = AthenaTools.GetApiDataForClinics();
            if (apiData == null)
            {
                return;
            }
            // The spinner is shown before the request and hidden first thing in the response
            // handler, so every branch below starts with it gone.
            ShowSpinner("Checking patient...");
            AthenaServices.GetPatient(pin, apiData, athenaGetPatientResponse =>
            {
                // The Athena response arrives through a callback, so alerts and navigation are
                // marshalled onto the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    HideSpinner();
                    if (athenaGetPatientResponse.Code == 200)
                    {
                        // Only the first match is used. A 200 response with an empty array is
                        // reported as not found, like the Remote flow, which checks with Any().
                        var athenaPatients = AthenaPatient.FromJson(athenaGetPatientResponse.ResponseString);
                        if (!athenaPatients.Any())
                        {
                            _ = DisplayAlert(null, "Patient not found in Athena", "OK");
                            return;
                        }
                        var athenaPatient = athenaPatients.First();
                        // apiData now carries the Athena patient record and a department built
                        // only from that record's DepartmentId.
                        apiData.Patient = athenaPatient;
                        apiData.Department = new AthenaDepartment
                        {
                            DepartmentId = athenaPatient.DepartmentId
                        };

                        var load = new GetImpersonationTokenWithPinLoad
                        {
                            DisplayMessage = DisplayMessage,
                            ShowSpinner = ShowSpinner,
                            HideSpinner = HideSpinner,
                            PatientId = pin
                        };
                        // Same impersonate-or-create sequence as AskForPinAndGetOrCreateUser, but
                        // it uses the caller's dto and navigates instead of calling back.
                        var r = await DependencyService.Get<IImpersonationService>().GetImpersonationTokenWithPin(load);
                        if (r.Result != null)
                        {
                            apiData.ImpersonationUserToken = r.Result;
                            _ = Navigation.PushAsync(new AthenaEncountersPage(apiData, callback));
                        }
                        else
                        {
                            // Impersonation failed, let's see if we need to create the account
                            if (r.Error == PatientImpersonationErrors.PatientNotFound)
                            {
                                var quickConnectService = DependencyService.Get<IQuickConnectService>();
                                var quickConnectLoad = QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(ShowSpinner, HideSpinner, DisplayMessage, true, null, dto);
                                var s = await quickConnectService.CreateUser(quickConnectLoad);
                                if (s.Code == 200)
                                {

                                    apiData.ImpersonationUserToken = s.UserToken;
                                    _ = Navigation.PushAsync(new AthenaEncountersPage(apiData, callback));
                                }
                            }
                        }
                    }
                    else if (athenaGetPatientResponse.Code == 404)
                    {
                        // A 404 is logged and shown as not found. Any other non-200 code is logged
                        // and shown with its value, so 500 gives "Unknown error." followed by
                        // "code: 500".
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetAthenaApiData_Clinic)} " +
                                             $"AthenaServices.{nameof(AthenaServices.GetPatient)} {athenaGetPatientResponse.Code}",
                                             athenaGetPatientResponse);
                        _ = DisplayAlert(null, "Patient not found in Athena", "OK");
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetAthenaApiData_Clinic)} " +
                                             $"AthenaServices.{nameof(AthenaServices.GetPatient)} {athenaGetPatientResponse.Code}",
                                             athenaGetPatientResponse);
                        _ = DisplayAlert(null, $"Unknown error.\n\ncode: {athenaGetPatientResponse.Code}", "OK");
                    }
                });
            });
        }

        /// <summary>
        /// Remote variant: apiData, including the patient id to search for, is built from dto. The
        /// user token comes from the stored credentials in User.SI through UserTokenService rather
        /// than from impersonation, and no account is ever created. Null apiData returns silently.
        /// As in the clinic flow, callback only travels on to AthenaEncountersPage.
        /// </summary>
        public void GetAthenaApiData_Remote(UserCredentialsDto dto, Action<AthenaApiData> callback)
        {
            var apiData = AthenaTools.GetApiDataForRemotePatients(dto);
            if (apiData == null)
            {
                return;
            }
            ShowSpinner("Checking patient...");
            // The id searched for is the one AthenaTools placed in apiData.Patient; a match then
            // replaces that patient object with the Athena record.
            var pin = apiData.Patient.Patientid.ToString();
            AthenaServices.GetPatient(pin, apiData, getPatientResponse =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    HideSpinner();
                    if (getPatientResponse.Code == 200)
                    {
                        var athenaPatients = AthenaPatient.FromJson(getPatientResponse.ResponseString);
                        if (athenaPatients.Any())
                        {
                            var athenaPatient = athenaPatients.First();

                            apiData.Patient = athenaPatient;
                            apiData.Department = new AthenaDepartment
                            {
                                DepartmentId = athenaPatient.DepartmentId
                            };

                            UserTokenService.GetUserToken(User.SI.Email, User.SI.Pass, r =>
                            {
                                if (r.Code == 200)
                                {
                                    apiData.ImpersonationUserToken = r.UserToken;
                                    Navigation.PushAsync(new AthenaEncountersPage(apiData, callback));
                                }
                                else
                                {
                                    EventLogger.LogError($"{GetType().Name}.{nameof(GetAthenaApiData_Remote)} UserTokenService.GetUserToken {r.Code}", r);
                                    PelvomexInfoPopup.Show(null, "Unknown error");
                                }
                            });
                        }
                        else
                        {
                            EventLogger.LogError($"{GetType().Name}.{nameof(GetAthenaApiData_Remote)} " +
                                                 $"NoPatient for {pin}",
                                                 getPatientResponse);
                            PelvomexInfoPopup.Show(null, "No patient found in Athena");
                        }
                    }
                    else
                    {
                        // Every failure branch in this flow logs the error and then shows
                        // PelvomexInfoPopup rather than DisplayAlert.
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetAthenaApiData_Remote)} {getPatientResponse.Code}", getPatientResponse);
                        PelvomexInfoPopup.Show(null, "Unknown error");
                    }
                });
            });
        }

        /// <summary>
        /// Shows an input popup for the patient identification, validated by
        /// Validation.Clinic.IsValidPin, then a confirmation showing the entered value. callback
        /// receives the PIN only after Confirm; declining calls nothing. Validation messages from
        /// the input popup are shown with DisplayAlert.
        /// </summary>
        protected void AskForPin(Action<string> callback, Keyboard keyboard = null)
        {
            // Callers can pass null to get the numeric keyboard; AskForPinAndLanguage forwards its
            // own optional keyboard this way.
            keyboard ??= Keyboard.Numeric;
            Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter patient identification",
                                                            keyboard,
                                                            Utils.GetDefaultInput(),
                                                            pin =>
                                                            {
                                                                // Labels use the medium font and the PIN itself the
                                                                // demi-bold font; a null PIN is shown as empty text.
                                                                var messageToDisplay = new FormattedString();
                                                                messageToDisplay.Spans.Add(new Span { Text = "Please confirm\n\n", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
                                                                messageToDisplay.Spans.Add(new Span { Text = "Patient ID: ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
                                                                messageToDisplay.Spans.Add(new Span { Text = $"{pin ?? ""}", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
                                                                PelvomexInfoPopup.Show(title: null, message: messageToDisplay, ok: "Confirm",
                                                                    callback: ok =>
                                                                    {
                                                                        if (ok)
                                                                        {
                                                                            // Pops the top of the Rg popup stack before handing
                                                                            // the PIN over, so the caller's work starts after
                                                                            // that popup is dismissed.
                                                                            PopupNavigation.Instance.PopAsync();
                                                                            callback(pin);
                                                                        }
                                                                    });
                                                            },
                                                            error => DisplayAlert(null, error, "OK"), Validation.Clinic.IsValidPin));
        }

        /// <summary>
        /// Chains the PIN prompt with a language question, and callback gets both answers. The
        /// answer string is parsed as a number and cast to LANG, so an answer of "2" yields
        /// (LANG)2. A non-numeric answer makes double.Parse throw.
        /// </summary>
        protected void AskForPinAndLanguage(Action<string, LANG> callback, Keyboard keyboard = null)
        {
            AskForPin(pin =>
            {
                _ = Navigation.PushPopupAsync(new QuestionPopUp(
                    new QuestionPopUpOptions
                    {
                        Question = PelvomexQuestion.Templates.Language(),
                        Callback = (_, answer) =>
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                // A failing pop is ignored so that the callback still runs with
                                // the chosen language.
                                try
                                {
                                    await Navigation.PopPopupAsync();
                                }
                                catch
                                {
                                    // ignored
                                }
                                var language = (LANG)double.Parse(answer);
                                callback(pin, language);
                            });
                        }
                    }));
            }, keyboard);
        }

        /// <summary>
        /// Routes a tap on a SideBarItem. OnSelectAction takes priority over TargetType, and with
        /// neither set the tap does nothing. TargetType is created through its parameterless
        /// constructor and must be a Page, or the cast throws. The list selection is cleared after
        /// every tap, including taps on other item types, so no row stays highlighted.
        /// </summary>
        public void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is SideBarItem item)
            {
                if (item.OnSelectAction != null)
                {
                    item.OnSelectAction();
                }
                else
                {
                    if (item.TargetType != null)
                    {
                        Navigation.PushAsync((Page)Activator.CreateInstance(item.TargetType));
                    }
                }
            }
            ((ListView)sender).SelectedItem = null;
        }

        /// <summary>
        /// Any argument left null falls back to a default: the image "wordmark_app", no container
        /// padding, a height of 125, and a margin of 32 left and right and 16 top and bottom. The
        /// container background always becomes transparent.
        /// </summary>
        protected void ApplyNewStyleToIcon(double? heightRequest = null, Thickness? iconContainerPadding = null, Thickness? iconMargin = null, ImageSource iconSource = null)
        {
            Icon.Source = iconSource ?? "wordmark_app";
            IconContainer.BackgroundColor = Color.Transparent;
            IconContainer.Padding = iconContainerPadding ?? new Thickness(0);
            Icon.HeightRequest = heightRequest ?? 125;
            Icon.Margin = iconMargin ?? new Thickness(32, 16);
        }

        /// <summary>
        /// Gives every item without a left icon the accessibility icon; items that already have one
        /// keep it. Only item properties change, so the collection is not modified while it is
        /// enumerated.
        /// </summary>
        protected void FillEmptyIcons()
        {
            foreach (var item in SideBarItems.Where(i => i.LeftIcon == null))
            {
                item.LeftIcon = Images.ImageReferences.ic_accessibility_large;
            }
        }

        /// <summary>
        /// Runs on each UPDATE_MAINPAGE message; the base version adds nothing.
        /// </summary>
        protected virtual void RefreshMenuItems()
        {
            // Add menu items here
        }

        protected void DisableSettingsIcon() => settingsIcon.IsVisible = false;

        protected void SettingsIcon_Tapped(object sender, EventArgs e) => Utils.App.OpenSettingsPage();

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Any state other than full internet access, including constrained or local-only
            // access, shows the warning each time the page appears.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                _ = DisplayAlert("Warning", "There is a problem with your internet connection", "OK");
        }

        /// <summary>
        /// Replaces the collection rather than sorting it in place. The setter raises
        /// PropertyChanged so bindings switch to the new list, but anything holding the old
        /// collection no longer sees later changes. OrderBy is stable and uses the default string
        /// comparer, so null titles come first and equal titles keep their order.
        /// </summary>
        protected void OrderMenuItemsByName()
        {
            SideBarItems = new ObservableCollection<SideBarItem>(SideBarItems.ToList().OrderBy(s => s.Title));
        }

        private ObservableCollection<SideBarItem> _sideBarItems = new ObservableCollection<SideBarItem>();
        /// <summary>
        /// The setter raises a notification so the bound list follows a replaced collection.
        /// Additions to the current collection notify through ObservableCollection itself.
        /// </summary>
        public ObservableCollection<SideBarItem> SideBarItems
        {
            get => _sideBarItems;
            set
            {
                _sideBarItems = value;
                OnPropertyChanged(nameof(SideBarItems));
            }
        }

        /// <summary>
        /// By default will apply color to icon, if you need default color from image set applyTint to false
        /// <para>If (rightIcon is not null) menu item becomes button, so OnSelectAction has a priority or TargetType will be used</para>
        /// Target type needs to be a ContentPage - type will be instantiated automatically when SideBarItem tapped, then PushAsync
        /// </summary>
        public void AddMenuItem(string title = null, Type type = null,
            ImageSource icon = null, ImageSource rightIcon = null,
            string description = null, Action onSelectAction = null, bool applyTint = true)
        {
            // The item is appended at the end, so items appear in call order until
            // OrderMenuItemsByName is used.
            var menuItem = new SideBarItem
            {
                Title = title,
                TargetType = type,
                LeftIcon = icon,
                RightIcon = rightIcon,
                Description = description,
                OnSelectAction = onSelectAction
            };
            // When applyTint is true, TintColor keeps whatever default SideBarItem gives it.
            if (!applyTint)
                menuItem.TintColor = Color.Default;
            SideBarItems.Add(menuItem);
        }
    }
}
