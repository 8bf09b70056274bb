/*
 * Shows one surgery-date row: Date reads the picker on each access, and the remove icon passes
 * this row to the owner's callback, which decides whether to drop it.
 */
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Surgical
{
    public partial class AthenaBELVOLIOSurgicalQuestionDateContainer
    {
        private readonly Action<AthenaBELVOLIOSurgicalQuestionDateContainer> RemoveCallback;

        public DateTime? Date => DOB.GetDate();

        public AthenaBELVOLIOSurgicalQuestionDateContainer(DateTime? date,
            Action<AthenaBELVOLIOSurgicalQuestionDateContainer> removeCallback)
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
