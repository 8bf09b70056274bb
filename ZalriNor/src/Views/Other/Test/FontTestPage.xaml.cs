/*
 * Page built from XAML parsed at run time, since compilation is skipped; its toolbar item pops it
 * off the modal stack.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Other.Test {
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class FontTestPage : ContentPage {
        public FontTestPage() {
            InitializeComponent();
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e) {
            // The pop task is not awaited, so the handler returns before the page closes.
            Navigation.PopModalAsync();
        }
    }
}
