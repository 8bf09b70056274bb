/*
 * Entry with a preset medium font size, font family and placeholder colour, plus five bindable
 * ICommand properties for done, up, down, focus and unfocus actions. Nothing in this class
 * executes those commands; each property only stores whatever value is bound, for other code to
 * read and run.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZalriNor.Helpers;
using ZalriNor.Constants;

namespace ZalriNor.Views.Core.Components
{
    public class BorderlessEntry : Entry
    {
        public static readonly BindableProperty DoneButtonTappedProperty =
            BindableProperty.Create(nameof(DoneButtonTapped), typeof(ICommand), typeof(BorderlessEntry), default(ICommand));

        public ICommand DoneButtonTapped
        {
            get { return (ICommand)GetValue(DoneButtonTappedProperty); }
            set { SetValue(DoneButtonTappedProperty, value); }
        }

        public static readonly BindableProperty UnfocusedProperty =
            BindableProperty.Create(nameof(Unfocused), typeof(ICommand), typeof(BorderlessEntry), default(ICommand));

        /// <summary>
        /// This property and Focused below share their names with the inherited Focused and
        /// Unfocused events, so code using a BorderlessEntry reference reaches the command, not the
        /// event.
        /// </summary>
        public ICommand Unfocused
        {
            get { return (ICommand)GetValue(UnfocusedProperty); }
            set { SetValue(UnfocusedProperty, value); }
        }

        public static readonly BindableProperty FocusedProperty =
            BindableProperty.Create(nameof(Focused), typeof(ICommand), typeof(BorderlessEntry), default(ICommand));

        public ICommand Focused
        {
            get { return (ICommand)GetValue(FocusedProperty); }
            set { SetValue(FocusedProperty, value); }
        }

        public static readonly BindableProperty DownButtonTappedProperty =
            BindableProperty.Create(nameof(DownButtonTapped), typeof(ICommand), typeof(BorderlessEntry), default(ICommand));

        public ICommand DownButtonTapped
        {
            get { return (ICommand)GetValue(DownButtonTappedProperty); }
            set { SetValue(DownButtonTappedProperty, value); }
        }

        public static readonly BindableProperty UpButtonTappedProperty =
            BindableProperty.Create(nameof(UpButtonTapped), typeof(ICommand), typeof(BorderlessEntry), default(ICommand));

        public ICommand UpButtonTapped
        {
            get { return (ICommand)GetValue(UpButtonTappedProperty); }
            set { SetValue(UpButtonTappedProperty, value); }
        }

        public BorderlessEntry()
        {
            // XAML attributes and styles are applied after construction, so they can override
            // these defaults.
            FontSize = PelvomexFontSize.Medium;
            FontFamily = PelvomexFontFamily.MediumFont;

            PlaceholderColor = UI.PlaceholderColor;
        }
    }
}
