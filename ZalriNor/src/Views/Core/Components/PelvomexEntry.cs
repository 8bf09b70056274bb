/*
 * Wraps a BorderlessEntry in a vertical stack, under a row that holds the title and a red star.
 * TitleText, IsRequired and DoneButtonTapped are bindable and are copied into the child controls
 * when they change. Focused and Unfocused are bindable commands, run with this control as
 * parameter when the inner entry gains or loses focus. Text, Placeholder, Keyboard, MaxLength,
 * IsPassword and TextChanged forward straight to Input, so they hold no state here and are not
 * bindable on this control.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// A titled entry: the title (with a star when required) above a BorderlessEntry. The focus
    /// commands receive this control.
    /// </summary>
    public class PelvomexEntry : StackLayout
    {
        public static readonly BindableProperty TitleTextProperty =
            BindableProperty.Create(nameof(TitleText), typeof(string), typeof(PelvomexEntry), null,
                propertyChanged: (b, o, n) => ((PelvomexEntry)b).TitleLabel.Text = (string)n);

        /// <summary>
        /// The default false matches the star's initial IsVisible; this matters because the change
        /// callback does not run for the default value.
        /// </summary>
        public static readonly BindableProperty IsRequiredProperty =
            BindableProperty.Create(nameof(IsRequired), typeof(bool), typeof(PelvomexEntry), false,
                propertyChanged: (b, o, n) => ((PelvomexEntry)b).RequiredStar.IsVisible = (bool)n);

        /// <summary>
        /// The command reaches Input only when set; while this stays at its null default, Input's
        /// own value is left alone.
        /// </summary>
        public static readonly BindableProperty DoneButtonTappedProperty =
            BindableProperty.Create(nameof(DoneButtonTapped), typeof(ICommand), typeof(PelvomexEntry), null,
                propertyChanged: (b, o, n) => ((PelvomexEntry)b).Input.DoneButtonTapped = (ICommand)n);

        /// <summary>
        /// No change callback: the command is read when the focus event fires, so the latest bound
        /// command is the one executed.
        /// </summary>
        public static readonly BindableProperty FocusedProperty =
            BindableProperty.Create(nameof(Focused), typeof(ICommand), typeof(PelvomexEntry), null);

        public static readonly BindableProperty UnfocusedProperty =
            BindableProperty.Create(nameof(Unfocused), typeof(ICommand), typeof(PelvomexEntry), null);

        private readonly Label TitleLabel = new Label { FontSize = 14 };
        private readonly Label RequiredStar = new Label { Text = "*", TextColor = Color.Red, IsVisible = false };

        /// <summary>
        /// Exposed so callers can reach entry members that are not forwarded below.
        /// </summary>
        public BorderlessEntry Input { get; } = new BorderlessEntry();

        public PelvomexEntry()
        {
            Spacing = 4;
            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2, Children = { TitleLabel, RequiredStar } });
            Children.Add(Input);
            ((VisualElement)Input).Focused += (s, e) => Focused?.Execute(this);
            ((VisualElement)Input).Unfocused += (s, e) => Unfocused?.Execute(this);
        }

        public string TitleText
        {
            get => (string)GetValue(TitleTextProperty);
            set => SetValue(TitleTextProperty, value);
        }

        public bool IsRequired
        {
            get => (bool)GetValue(IsRequiredProperty);
            set => SetValue(IsRequiredProperty, value);
        }

        public ICommand DoneButtonTapped
        {
            get => (ICommand)GetValue(DoneButtonTappedProperty);
            set => SetValue(DoneButtonTappedProperty, value);
        }

        /// <summary>
        /// new hides VisualElement's Focused event. Code that holds this control as a VisualElement
        /// still sees the layout's own event, which the inner entry's focus does not raise.
        /// </summary>
        public new ICommand Focused
        {
            get => (ICommand)GetValue(FocusedProperty);
            set => SetValue(FocusedProperty, value);
        }

        public new ICommand Unfocused
        {
            get => (ICommand)GetValue(UnfocusedProperty);
            set => SetValue(UnfocusedProperty, value);
        }

        public string Text
        {
            get => Input.Text;
            set => Input.Text = value;
        }

        public string Placeholder
        {
            get => Input.Placeholder;
            set => Input.Placeholder = value;
        }

        public Keyboard Keyboard
        {
            get => Input.Keyboard;
            set => Input.Keyboard = value;
        }

        public int MaxLength
        {
            get => Input.MaxLength;
            set => Input.MaxLength = value;
        }

        public bool IsPassword
        {
            get => Input.IsPassword;
            set => Input.IsPassword = value;
        }

        /// <summary>
        /// Handlers are attached to Input, so the sender they receive is the inner entry, not this
        /// control.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> TextChanged
        {
            add => Input.TextChanged += value;
            remove => Input.TextChanged -= value;
        }

        /// <summary>
        /// Hides VisualElement.Focus; called through a VisualElement reference, it asks the layout
        /// to focus instead of the entry.
        /// </summary>
        public new bool Focus() => Input.Focus();

        public new void Unfocus() => Input.Unfocus();
    }
}
