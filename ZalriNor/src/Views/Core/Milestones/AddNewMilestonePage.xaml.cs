/*
 * Form for a new milestone with title, start date and note fields, backed by an
 * AddNewMilestonePageViewModel held as BindingContext. Confirm hands off to the view model's
 * ConfirmButtonPressed command. The keyboard commands move focus in the order title, start date,
 * note, and back up the same way, logging each tap with the page's type name.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Constants;
using ZalriNor.ViewModels.Milestones;

namespace ZalriNor.Views.Core.Milestones
{
    public partial class AddNewMilestonePage : ContentPage
    {
        public AddNewMilestonePage(AddNewMilestonePageViewModel vm)
        {
            // The view model is set before InitializeComponent, so bindings created while the XAML
            // loads already see it.
            BindingContext = vm;
            InitializeComponent();
        }

        void ConfirmButton_Tapped(System.Object sender, System.EventArgs e)
        {
            AddNewMilestonePageViewModel vm = BindingContext as AddNewMilestonePageViewModel;
            var date = StartDate.Date;
            // The command gets a null parameter and works from the view model's own bound state.
            vm.ConfirmButtonPressed.Execute(null);
        }

        /// <summary>
        /// Each property returns a new Command whose parameter is ignored; the Done commands only
        /// log.
        /// </summary>
        public Command TitleEntry_DoneButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " TitleEntry_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Down from the title moves focus to the start date.
        /// </summary>
        public Command TitleEntry_DownButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " TitleEntry_DownButtonTapped");
                    StartDate.Focus();
                });
            }
        }

        /// <summary>
        /// Down from the start date moves focus to the note.
        /// </summary>
        public Command StartDate_DownButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " StartDate_DownButtonTapped");
                    NoteEntry.Focus();
                });
            }
        }

        public Command StartDate_DoneButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " StartDate_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Up from the start date returns focus to the title.
        /// </summary>
        public Command StartDate_UpButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " StartDate_UpButtonTapped");
                    TitleEntry.Focus();
                });
            }
        }

        public Command NoteEntry_DoneButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " NoteEntry_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Up from the note returns focus to the start date.
        /// </summary>
        public Command NoteEntry_UpButtonTapped
        {
            get
            {
                return new Command(_ =>
                {
                    EventLogger.LogEvent(GetType().Name + " NoteEntry_UpButtonTapped");
                    StartDate.Focus();
                });
            }
        }
    }
}
