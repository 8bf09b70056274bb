/*
 * Lists a patient's Athena Health appointments and hands the one the user picks back to the
 * caller. The constructor and the refresh handler both call PullAppointmentsFromAthena, which
 * fetches the appointments, filters and sorts them, and binds them to the list view. Tapping a row
 * fetches that appointment's details, stores them on the shared AthenaApiData and passes that
 * object to the callback. Each request shows the spinner and disables the first toolbar item until
 * its response is handled on the main thread.
 */
using ZalriNor.Data;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena
{
    public partial class AthenaEncountersPage : ContentPage
    {
        private readonly AthenaApiData _apiData;
        private readonly Action<AthenaApiData> _callback;
        /// <summary>
        /// When true (a debug build or a super user), the seven-day cutoff in
        /// PullAppointmentsFromAthena is ignored and every returned appointment is listed.
        /// </summary>
        private readonly bool _showAll = Data.Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis();
        public AthenaEncountersPage(AthenaApiData apiData, Action<AthenaApiData> callback)
        {
            InitializeComponent();
            this._apiData = apiData;
            this._callback = callback;
            this.Title = "Select an Appointment";
            // The first fetch starts as soon as the page is built, and the results arrive later
            // through the service callback.
            this.PullAppointmentsFromAthena();
            EventLogger.LogEvent(this.GetType().Name);
        }
        private void RefreshButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " RefreshButton_Clicked");
            this.PullAppointmentsFromAthena();
        }
        private void EncounterListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null) {
                if (e.SelectedItem is AthenaAppointmentViewModel appointmentViewModel) {
                    this.AppointmentSelected(appointmentViewModel);
                    // Clearing the selection lets the same row be tapped again. The ItemSelected
                    // event this raises carries a null item, and the null check above ignores it.
                    this.EncounterListView.SelectedItem = null;
                }
            }
        }
        private void AppointmentSelected(AthenaAppointmentViewModel appointmentViewModel)
        {
            EventLogger.LogEvent(this.GetType().Name + " AppointmentSelected");
            this.ShowSpinner("Pulling appointment details...");
            // The details response is parsed as a list and its first element is taken. That
            // element replaces the row's appointment, which refreshes the row's bound text, and
            // the appointment on the shared AthenaApiData before the callback receives it.
            AthenaServices.GetAppointmentDetails(appointmentViewModel.Appointment.Appointmentid, this._apiData, response => {
                Device.BeginInvokeOnMainThread(() => {
                    if (response.Code == 200) {
                        var appointment = AthenaAppointment.ListFromJson(response.ResponseString)[0];
                        appointmentViewModel.Appointment = appointment;
                        this._apiData.Appointment = appointment;
                        this._callback(this._apiData);
                    }
                    else {
                        // On any non-200 status, the code and the response body (empty if null)
                        // are logged before the user sees the alert.
                        EventLogger.LogError($"{this.GetType().Name} AthenaServices.GetAppointmentDetails", new System.Collections.Generic.Dictionary<string, string> { { "StatusCode", response.Code.ToString() }, { "ResponseString", response.ResponseString ?? "" } });
                        this.DisplayAlert(null, $"There was an error connecting to Athena Health.\nerrorcode: {response.Code}", "OK");
                    }
                    // The spinner is hidden after both success and failure, so the toolbar item is
                    // enabled again in either case.
                    this.HideSpinner();
                });
            });
        }
        private void PullAppointmentsFromAthena()
        {
            EventLogger.LogEvent(this.GetType().Name + ".PullAppointmentsFromAthena");
            this.ShowSpinner("Pulling appointments...");
            AthenaServices.GetAppointments(this._apiData, response => {
                EventLogger.LogEvent($"{this.GetType().Name} AthenaServices.GetAppointments {response.Code}");
                Device.BeginInvokeOnMainThread(() => {
                    if (response.Code == 200) {
                        // The cutoff is midnight seven days before today, so an appointment dated
                        // exactly seven days ago still shows. Date and Starttime are parsed with
                        // the invariant culture (month/day/year) and throw if either is unparseable.
                        var source = AthenaAppointmentContainer.FromJson(response.ResponseString).Appointments.Where((AthenaAppointment appt) => { var apptDate = System.DateTime.Parse(appt.Date, System.Globalization.CultureInfo.InvariantCulture); return apptDate >= System.DateTime.Now.Date.AddDays(-7) || this._showAll; })
                                              .OrderByDescending((AthenaAppointment appt) => { return System.DateTime.Parse(appt.Date, System.Globalization.CultureInfo.InvariantCulture); })
                                              .ThenByDescending(appt => { return System.DateTime.Parse(appt.Starttime, System.Globalization.CultureInfo.InvariantCulture); })
                                              .Select(a => { return new AthenaAppointmentViewModel(a); });
                        // The sort puts the newest date first and, within one date, the latest
                        // start time first: 14:30 and 09:00 on the same day list 14:30 above
                        // 09:00. The query is deferred, so its date parsing runs when it is
                        // enumerated, not when it is built.
                        this.EncounterListView.ItemsSource = source;
                    } else {
                        EventLogger.LogError($"{this.GetType().Name} AthenaServices.GetAppointments", new System.Collections.Generic.Dictionary<string, string> { { "StatusCode", response.Code.ToString() }, { "ResponseString", response.ResponseString ?? "" } });
                        this.DisplayAlert(null, $"There was an error connecting to Athena Health.\nerrorcode: {response.Code}", "OK");
                    }
                    this.HideSpinner();
                });
            });
        }
        private void ShowSpinner(string message = "Please wait...")
        {
            Device.BeginInvokeOnMainThread(() => {
                // ShowSpinner and HideSpinner post their changes to the main thread themselves, so
                // callers on any thread can use them, and the posted actions run in the order they
                // were queued.
                this.PleasWaitLabel.Text = message;
                this.activitySpinner.IsVisible = true;
                // The first toolbar item stays disabled while a request is pending and is enabled
                // again by HideSpinner.
                this.ToolbarItems[0].IsEnabled = false;
            });
        }
        private void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() => {
                this.activitySpinner.IsVisible = false;
                this.ToolbarItems[0].IsEnabled = true;
            });
        }
    }
}
