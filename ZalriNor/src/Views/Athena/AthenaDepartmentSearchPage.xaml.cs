/*
 * Lets the user pick a department for the practice in ApiData and, if no patient is set yet, enter
 * a patient id. The filled ApiData is then passed to the callback. The constructor starts the
 * department request. Its response is handled on the main thread: a 200 result is parsed, filtered
 * and ordered by practice, then bound to the list, while any other code is shown and logged.
 * Selecting a row sets ApiData.Department and either calls back at once or opens a numeric id
 * popup whose input IsValidPin checks.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using Pelvomex.Shared.Constants;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena
{
    public partial class AthenaDepartmentSearchPage : ContentPage
    {
        readonly AthenaApiData ApiData;
        readonly Action<AthenaApiData> Callback;

        public AthenaDepartmentSearchPage(AthenaApiData apiData, Action<AthenaApiData> callback)
        {
            InitializeComponent();
            ApiData = apiData;
            Callback = callback;

            DepartmentListView.ItemSelected += DepartmentListView_ItemSelected;

            PullDepartments();

            EventLogger.LogEvent(GetType().Name);
        }

        void PullDepartments()
        {
            ShowSpinner();

            AthenaServices.GetDepartments(ApiData, response =>
            {
                // The service reply may arrive off the UI thread, so all list, alert and spinner
                // work here is marshaled to the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (response.Code == 200)
                    {
                        var departmentContainer = AthenaDepartmentContainer.FromJson(response.ResponseString);
                        // A zero total leaves ItemsSource unset, so the list stays empty once the
                        // spinner hides.
                        if (departmentContainer.Totalcount == 0)
                        {
                            DisplayAlert(null, AthenaConstants.Messages.NoDepartments, "OK");
                        }
                        else
                        {
                            departmentContainer.Departments = GetSortedDepartments(departmentContainer);
                            var viewModels = AthenaDepartmentViewModel.GetList(departmentContainer);
                            DepartmentListView.ItemsSource = viewModels;
                        }
                    }
                    else
                    {
                        // The alert shows the status code. The log records both the code and the
                        // body, with a null body logged as an empty string.
                        DisplayAlert(null, $"{AthenaConstants.Messages.ErrorDepartments}.\nerrorcode:{response.Code}", "OK");

                        EventLogger.LogError(GetType().Name + " AthenaServices.GetDepartments", new Dictionary<string, string>()
                        {
                            { "StatusCode", response.Code.ToString() },
                            { "ResponseString", response.ResponseString ?? ""}
                        });
                    }
                    // The spinner is hidden on both the success and the error path.
                    HideSpinner();
                });
            });
        }

        /// <summary>
        /// For the practice ids listed, returns only the named departments in a fixed order. Ids
        /// absent from the response are skipped, so the result can be shorter or even empty. Any
        /// other practice gets the response list unchanged.
        /// </summary>
        List<AthenaDepartment> GetSortedDepartments(AthenaDepartmentContainer departmentContainer)
        {
            List<AthenaDepartment> newDepartmentList;

            switch (ApiData.PracticeId)
            {
                case 12632:
                    newDepartmentList = new List<AthenaDepartment>();
                    // For example, if the response has ids 40, 17, 3 and 2, the result is 3, 2,
                    // 17: id 1 is missing and skipped, and id 40 is dropped.
                    new List<int>
                    {
                        1,
                        3,
                        2,
                        17
                    }.ForEach(id =>
                    {
                        var item = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == id);
                        if (item != null)
                        {
                            newDepartmentList.Add(item);
                        }
                    });
                    return newDepartmentList;
                
                case 19093:
                    newDepartmentList = new List<AthenaDepartment>();
                    // The same pattern is written out case by case, giving the order 12, 14, 2, 8,
                    // 10.
                    var quavaniaAmbulatoryDep = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 12);
                    if (quavaniaAmbulatoryDep != null)
                    {
                        newDepartmentList.Add(quavaniaAmbulatoryDep);
                    }

                    var quavaniaOrthopedicSpecialistOHareDep = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 14);
                    if (quavaniaOrthopedicSpecialistOHareDep != null)
                    {
                        newDepartmentList.Add(quavaniaOrthopedicSpecialistOHareDep);
                    }

                    var quavaniaIlinoisOrthopedicNetworkMarquetteDep = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 2);
                    if (quavaniaIlinoisOrthopedicNetworkMarquetteDep != null)
                    {
                        newDepartmentList.Add(quavaniaIlinoisOrthopedicNetworkMarquetteDep);
                    }

                    var quavaniaSurgeryCenterDep = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 8);
                    if (quavaniaSurgeryCenterDep != null)
                    {
                        newDepartmentList.Add(quavaniaSurgeryCenterDep);
                    }

                    var quavaniaAscensionSaintAlexiusDep = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 10);
                    if (quavaniaAscensionSaintAlexiusDep != null)
                    {
                        newDepartmentList.Add(quavaniaAscensionSaintAlexiusDep);
                    }

                    return newDepartmentList;

                case 1959516:
                    // Just leaves one
                    newDepartmentList = new List<AthenaDepartment>();
                    var rothMakKennedyKingPhysicianServices = departmentContainer.Departments.FirstOrDefault(x => x.DepartmentId == 150);
                    if (rothMakKennedyKingPhysicianServices != null)
                    {
                        // On the empty list, Insert at 0 acts as Add, so the result holds at most
                        // that single department.
                        newDepartmentList.Insert(0, rothMakKennedyKingPhysicianServices);
                    }
                    return newDepartmentList;

                default:
                    // Keeps the order returned by the service.
                    return departmentContainer.Departments;
            }
        }

        void DepartmentListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A null selection comes from the reset at the end of this handler. Ignoring it stops
            // the reset from running the selection logic again.
            if (e.SelectedItem != null)
            {
                if (e.SelectedItem is AthenaDepartmentViewModel item)
                {
                    EventLogger.LogEvent(GetType().Name + " Department Selected");
                    ApiData.Department = item.Department;

                    if (ApiData.Patient != null)
                    {
                        Callback(ApiData);
                    }
                    else
                    {
                        AskForPatientId();
                    }

                    // Clearing the selection lets the same row be tapped again. It fires this
                    // handler once more with null.
                    DepartmentListView.SelectedItem = null;
                }
            }
        }

        void AskForPatientId()
        {
            // IsValidPin is passed as the popup's last argument. The pin callback asks for
            // confirmation before anything is stored.
            Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter patient id", Keyboard.Numeric, Utils.GetDefaultInput(), pin =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await DisplayAlert(null, $"Please confirm patient id: {pin}", "Confirm", "Cancel"))
                    {
                        // The popup closes only after confirmation, so Cancel leaves it open for
                        // another entry. Errors from closing are swallowed, so the callback still
                        // runs.
                        try { await Navigation.PopPopupAsync(); } catch { }

                        // The patient carries only the numeric id parsed from the entered pin.
                        ApiData.Patient = new AthenaPatient
                        {
                            Patientid = int.Parse(pin)
                        };
                        Callback(ApiData);
                    }
                });
            }, error =>
            {
                DisplayAlert(null, error, "OK");
            }, IsValidPin));
        }

        bool IsValidPin(string pin)
        {
            // Users with the matching tenant_id claim get the clinic validation. Everyone else
            // passes with any string that parses as an int, e.g. "0042" passes and "12a" fails.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString()))
            {
                if (Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis())
                {
                    // In debug builds or for super users whose practice id is "1959516", any
                    // four-character pin is accepted before the normal check.
                    if (User.SI.AtVa("athena_practice_id", "").Equals("1959516") && pin.Length == 4) { return true; }
                }

                return Validation.Clinic.IsValidQuavaniaInput(pin);
            }
            else
            {
                return int.TryParse(pin, out _);
            }
        }

        void ShowSpinner(string message = "Please wait...")
        {
            PleasWaitLabel.Text = message;
            activitySpinner.IsVisible = true;
        }

        void HideSpinner()
        {
            activitySpinner.IsVisible = false;
        }
    }
}
