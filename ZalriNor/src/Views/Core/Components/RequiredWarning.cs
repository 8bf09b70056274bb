/*
 * Shows a scroll-down prompt and a required marker whose wording follows the bindable Language
 * property, which defaults to English and binds two-way.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public partial class RequiredWarning : ContentView
    {
        public Constants.LANG Language
        {
            get => (Constants.LANG)GetValue(LanguageProperty);
            set => SetValue(LanguageProperty, value);
        }

        public static readonly BindableProperty LanguageProperty =
            BindableProperty.Create(nameof(Language), typeof(Constants.LANG), typeof(RequiredWarning), Constants.LANG.EN, BindingMode.TwoWay, null, LanguagePropertyChanged);

        private static void LanguagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var warning = (RequiredWarning)bindable;
            // Only EN and ES set text; other LANG values leave both labels unchanged. The callback
            // fires only when the value changes, so the EN default never runs it and the labels
            // keep whatever text they start with.
            switch (warning.Language)
            {
                case Constants.LANG.EN:
                    warning.ScrollText.Text = "Please scroll down";
                    warning.RequiredText.Text = "required";
                    break;
                case Constants.LANG.ES:
                    warning.ScrollText.Text = "Por favor, desplácese hacia abajo";
                    warning.RequiredText.Text = "necesario";
                    break;
            }
        }

        public RequiredWarning()
        {
            InitializeComponent();
        }
    }
}
