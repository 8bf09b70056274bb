/*
 * Shows one reaction and hands it to the supplied delete action when the remove button is tapped,
 * leaving the removal itself to the caller.
 */
using System;
using ZalriNor.Models.Allergy;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Allergies
{
    public partial class ReactionItemView : ContentView
    {
        public ReactionItemView(Reaction reaction, Action<Reaction> deleteAction)
        {
            InitializeComponent();

            // The label joins name and severity with a comma. For example, "Hives" and "Severe"
            // give "Hives, Severe"; a null part becomes empty text in the joined string.
            NameLabel.Text = reaction.Name + ", " + reaction.Severity;

            RemoveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => deleteAction.Invoke(reaction))
            });
        }
    }
}
