/*
 * An Entry subclass that adds eight ICommand bindable properties (focused, unfocused, move back,
 * move to next, done, text changed, down and up) so that XAML can bind commands to them. The class
 * only declares and stores these commands and never invokes any of them itself. The constructor
 * sets a plain keyboard.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class SingleCharacterEntry : Entry
    {
        /// <summary>
        /// Each name string matches its CLR property so that XAML bindings resolve. Each property
        /// defaults to null and binds OneWay, from the source to this control.
        /// </summary>
        public static readonly BindableProperty FocusedProperty =
            BindableProperty.Create("Focused", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty UnfocusedProperty =
            BindableProperty.Create("Unfocused", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty MoveBackOneEntryProperty =
            BindableProperty.Create("MoveBackOneEntry", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty MoveToNextEntryProperty =
            BindableProperty.Create("MoveToNextEntry", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty DoneButtonTappedProperty =
            BindableProperty.Create("DoneButtonTapped", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty TextChangedProperty =
            BindableProperty.Create("TextChanged", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty DownButtonTappedProperty =
            BindableProperty.Create("DownButtonTapped", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        public static readonly BindableProperty UpButtonTappedProperty =
            BindableProperty.Create("UpButtonTapped", typeof(ICommand), typeof(SingleCharacterEntry), null, BindingMode.OneWay);

        /// <summary>
        /// Keyboard.Plain turns off the default keyboard's automatic capitalization, spellcheck and
        /// suggestions.
        /// </summary>
        public SingleCharacterEntry()
        {
            Keyboard = Keyboard.Plain;
        }

        /// <summary>
        /// This property has the same name as the Focused event inherited from VisualElement, so
        /// when the control is accessed as this type the name refers to the command. Unfocused and
        /// TextChanged do the same with their inherited events.
        /// </summary>
        public ICommand Focused
        {
            get => (ICommand)GetValue(FocusedProperty);
            set => SetValue(FocusedProperty, value);
        }

        public ICommand Unfocused
        {
            get => (ICommand)GetValue(UnfocusedProperty);
            set => SetValue(UnfocusedProperty, value);
        }

        public ICommand MoveBackOneEntry
        {
            get => (ICommand)GetValue(MoveBackOneEntryProperty);
            set => SetValue(MoveBackOneEntryProperty, value);
        }

        public ICommand MoveToNextEntry
        {
            get => (ICommand)GetValue(MoveToNextEntryProperty);
            set => SetValue(MoveToNextEntryProperty, value);
        }

        public ICommand DoneButtonTapped
        {
            get => (ICommand)GetValue(DoneButtonTappedProperty);
            set => SetValue(DoneButtonTappedProperty, value);
        }

        public ICommand TextChanged
        {
            get => (ICommand)GetValue(TextChangedProperty);
            set => SetValue(TextChangedProperty, value);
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
