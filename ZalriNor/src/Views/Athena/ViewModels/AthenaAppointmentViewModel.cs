/*
 * Wraps an Athena appointment for display as a list row and exposes its time, date and type as
 * formatted text.
 */
using System;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaAppointmentViewModel : ObservableObject
    {
        public AthenaAppointmentViewModel(AthenaAppointment appointment)
        {
            this.Appointment = appointment;
        }
        private AthenaAppointment appt;
        public AthenaAppointment Appointment {
            get => this.appt;
            // Replacing the appointment raises change events for all three display properties, so
            // a row updates when its appointment is swapped for fuller details.
            set {
                this.appt = value;
                this.Changed();
            }
        }
        private void Changed()
        {
            this.OnPropertyChanged(nameof(Time));
            this.OnPropertyChanged(nameof(Date));
            this.OnPropertyChanged(nameof(AppointmentType));
        }
        /// <summary>
        /// Starttime must be in 24-hour HH:mm form. It is reformatted to 12-hour time with an AM/PM
        /// designator, so 14:30 becomes 02:30 PM in an English culture.
        /// </summary>
        public string Time => string.Format("{0:hh:mm tt}", DateTime.ParseExact(this.Appointment.Starttime, "HH:mm", null));
        public string Date => this.Appointment.Date ?? "";
        public string AppointmentType => "Type: " + this.Appointment.Appointmenttype;
    }
}
