/*
 * Shows one medication as a row and passes taps on its remove button, with that same medication
 * instance, to the supplied delete action.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeMedications
{
    public partial class IntakeMedicationListItem : ContentView
    {
        public IntakeMedicationListItem(IntakeMedication medication, Action<IntakeMedication> deleteAction)
        {
            InitializeComponent();

            // Only the name and frequency appear, joined by a comma even when either is empty.
            NameLabel.Text = medication.Name + ", " + medication.Frequency;

            RemoveButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    deleteAction.Invoke(medication);
                })
            });
        }
    }
}
