/*
 * Shows one editable vaccination date with a remove icon that hands the removal to the owning
 * question container's callback.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Vaccination
{
    public partial class AthenaBELVOLIOVaccinationQuestionDateContainer : ContentView
    {
        private readonly Action<AthenaBELVOLIOVaccinationQuestionDateContainer> RemoveCallback;
        /// <summary>
        /// Reads DOB.GetDate() on each access, so the value reflects the current entry; the owner
        /// treats no value as a missing date.
        /// </summary>
        public DateTime? Date { get { return DOB.GetDate(); } }
        public AthenaBELVOLIOVaccinationQuestionDateContainer(DateTime? date, Action<AthenaBELVOLIOVaccinationQuestionDateContainer> removeCallback)
        {
            InitializeComponent();
            RemoveCallback = removeCallback;
            DOB.DateTime = date;
        }

        private void RemoveIcon_Tapped(object sender, EventArgs e)
        {
            RemoveCallback(this);
        }
    }
}
