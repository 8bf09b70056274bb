/*
 * Code-behind for a XAML page whose done button handler only calls Utils.LogOut.
 */
using System;
using Xamarin.Forms;
using ZalriNor.Data;

namespace ZalriNor.Views.Core
{
    public partial class InvalidUserPage : ContentPage
    {
        public InvalidUserPage()
        {
            InitializeComponent();
        }

        private void DoneButton_Tapped(object sender, EventArgs e)
        {
            Utils.LogOut();
        }
    }
}
