/*
 * Shows one surgery as "Name, Month/Year", where a null field becomes empty text, and passes that
 * same surgery to the delete callback when the remove button is tapped.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeSurgeries
{
    public partial class SurgeryItemView : ContentView
    {
        public SurgeryItemView(Surgery surgery, Action<Surgery> deleteAction)
        {
            this.InitializeComponent();
            NameLabel.Text = surgery.Name+", "+surgery.Month+"/"+surgery.Year;
            RemoveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    deleteAction(surgery);
                }),
            });
           
        }

        
    }
}
