/*
 * Editor control that holds three commands, for done, down and up, as bindable properties so a
 * page can bind view-model commands to it. Each value lives in the bindable property store, and
 * each CLR property only wraps GetValue and SetValue on its matching field. Nothing in this class
 * invokes the commands; it only stores them.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// Any use of this class is flagged as obsolete, with a message pointing to PelvomexEditor.
    /// </summary>
    [Obsolete("User PelvomexEditor")]
    public class CustomEditor : Editor
    {
        /// <summary>
        /// Same command set as PelvomexPicker, minus the loss-of-focus command.
        /// </summary>
        public static readonly BindableProperty DoneButtonTappedProperty =
            BindableProperty.Create(
                nameof(DoneButtonTapped),
                typeof(ICommand),
                typeof(CustomEditor));
        
        /// <summary>
        /// No default value is given, so this command, like the other two, stays null until it is
        /// set or bound.
        /// </summary>
        public static readonly BindableProperty DownButtonTappedProperty =
            BindableProperty.Create(
                nameof(DownButtonTapped),
                typeof(ICommand),
                typeof(CustomEditor));
        
        public static readonly BindableProperty UpButtonTappedProperty =
            BindableProperty.Create(
                nameof(UpButtonTapped),
                typeof(ICommand),
                typeof(CustomEditor));

        public ICommand DoneButtonTapped
        {
            get { return (ICommand)GetValue(DoneButtonTappedProperty); }
            set { SetValue(DoneButtonTappedProperty, value); }
        }
        
        public ICommand DownButtonTapped
        {
            get { return (ICommand)GetValue(DownButtonTappedProperty); }
            set { SetValue(DownButtonTappedProperty, value); }
        }
        
        public ICommand UpButtonTapped
        {
            get { return (ICommand)GetValue(UpButtonTappedProperty); }
            set { SetValue(UpButtonTappedProperty, value); }
        }
    }
}
