/*
 * Shows one allergy's name, or an empty label if the name is null. Tapping remove passes that
 * allergy to the supplied delete action, and the page that owns the list decides what deleting
 * means.
 */
using System;
using ZalriNor.Models.Allergy;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Allergies
{
    public partial class AllergyItemView : ContentView
    {
        public AllergyItemView(Allergy allergy, Action<Allergy> deleteAction)
        {
            InitializeComponent();

            NameLabel.Text = allergy.Name ?? "";

            RemoveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => deleteAction.Invoke(allergy))
            });
        }
    }
}
