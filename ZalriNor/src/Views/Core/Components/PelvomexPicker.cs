/*
 * Picker control that holds four commands as bindable properties: done, down, up and unfocused.
 * Each value lives in the bindable property store; three of them have CLR wrappers that call
 * GetValue and SetValue. No code here invokes any of the commands, so whatever reads them has to
 * handle null, which is the value until something is assigned.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class PelvomexPicker : Picker
    {
        public static readonly BindableProperty DoneButtonTappedProperty =
            BindableProperty.Create(
                nameof(DoneButtonTapped),
                typeof(ICommand),
                typeof(PelvomexPicker));
        
        /// <summary>
        /// Its name matches the Unfocused event inherited from VisualElement, and no CLR property
        /// wraps it, so code reaches it through SetValue, GetValue or SetBinding with this field.
        /// </summary>
        public static readonly BindableProperty UnfocusedProperty =
            BindableProperty.Create(
                nameof(Unfocused),
                typeof(ICommand),
                typeof(PelvomexPicker));

        public static readonly BindableProperty DownButtonTappedProperty =
            BindableProperty.Create(
                nameof(DownButtonTapped),
                typeof(ICommand),
                typeof(PelvomexPicker));
        
        public static readonly BindableProperty UpButtonTappedProperty =
            BindableProperty.Create(
                nameof(UpButtonTapped),
                typeof(ICommand),
                typeof(PelvomexPicker));

        public ICommand DoneButtonTapped
        {
            get => (ICommand)GetValue(DoneButtonTappedProperty);
            set => SetValue(DoneButtonTappedProperty, value);
        }
        
        public ICommand DownButtonTapped
        {
            get => (ICommand)GetValue(DownButtonTappedProperty);
            set => SetValue(DownButtonTappedProperty, value);
        }
        
        public ICommand UpButtonTapped
        {
            get => (ICommand)GetValue(UpButtonTappedProperty);
            set => SetValue(UpButtonTappedProperty, value);
        }
    }
}
