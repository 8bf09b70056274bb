/*
 * A modal page for editing one surgery's date and note. The constructor fills the date picker and
 * the note entry from the surgery. Save writes the values back into that same surgery object and
 * hands it to the caller's callback. Cancel closes the modal without writing anything back.
 */
using System;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.Trash.Surgeries
{
    public partial class AthenaEditSurgeryPage : ContentPage
    {

        private readonly AthenaSurgery Surgery;
        private readonly Action<AthenaSurgery> SurgeryEnteredCallback;

        public AthenaEditSurgeryPage(AthenaSurgery surgery, Action<AthenaSurgery> surgeryEnteredCallback)
        {
            Surgery = surgery;
            BindingContext = Surgery;

            InitializeComponent();

            // A null, empty or unparseable Date leaves the picker at its default, so the user must
            // choose a date before Save succeeds.
            if (DateTime.TryParse(Surgery.Date, out var surgeryDate))
            {
                SurgeryDate.DisplayDateTime(surgeryDate);
            }

            NoteEntry.Text = Surgery.Note;

            SurgeryEnteredCallback = surgeryEnteredCallback;

            SaveButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(SaveButtonClicked) });
            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Navigation.PopModalAsync()) });
        }

        private void SaveButtonClicked()
        {
            var date = SurgeryDate.GetDate();
            // With no date picked, an alert is shown and nothing is written or passed to the
            // callback.
            if (!date.HasValue)
            {
                DisplayAlert(null, "Please the surgery date", "OK");
                return;
            }

            Surgery.Date = date.Value.ToAthenaDateString();
            Surgery.Note = NoteEntry.Text;

            // The object passed back is the one given to the constructor. This method does not
            // close the page, so the callback decides what happens next.
            SurgeryEnteredCallback.Invoke(Surgery);
        }
    }
}
