/*
 * Back-button view that shows its bindable Text value in the TextLabel built by the XAML layout.
 */
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public partial class BackButton : Xamarin.Forms.ContentView
    {
        /// <summary>
        /// The change callback copies each new Text value into TextLabel, and a null value clears
        /// the label; the default empty string fires no callback.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(BackButton), "", BindingMode.OneWay, null, (BindableObject bindable, object oldValue, object newValue) => {
            ((BackButton)bindable).TextLabel.Text = newValue?.ToString();
        });
        public String Text { get { return (String)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        public BackButton()
        {
            // Creates TextLabel, which the Text callback writes to.
            InitializeComponent();
        }
    }
}
