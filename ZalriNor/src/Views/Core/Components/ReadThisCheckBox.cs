/*
 * Wraps a check box with a text label, exposing the inner check box and its checked state directly
 * and copying the bindable Text value into the AgreeText label whenever it changes.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public partial class ReadThisCheckBox : ContentView
    {
        public CheckBox CheckBox
        {
            get { return checkBox; }
        }

        public bool IsChecked
        {
            get { return CheckBox.IsChecked; }
            set { CheckBox.IsChecked = value; }
        }

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(ReadThisCheckBox), "",
                propertyChanged: TextPropertyChanged);

        private static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (ReadThisCheckBox)bindable;
            // A null value leaves the label text null; the default empty string is never copied,
            // since the callback runs only on change.
            control.AgreeText.Text = newValue?.ToString();
        }

        public ReadThisCheckBox()
        {
            InitializeComponent();
        }
    }
}
