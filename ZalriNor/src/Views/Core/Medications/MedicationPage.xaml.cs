/*
 * Edits one dose of a product, or creates one when the view model has no Dose. The constructor
 * fills the form from the stored dose or sets defaults for a new one, then attaches tap handlers
 * to the delete, cancel, save and frequency views. Save checks the date entries, sends
 * MessagingCenter messages about anticoagulant tracking, writes through
 * ServiceBridge.UpsertMedication, runs the callback and closes the modal; Delete follows the same
 * order with DeleteDose. The command properties move keyboard focus from start date to end date
 * (when shown) to frequency and back, and log each tap.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Medications
{
    public partial class MedicationPage : ContentPage
    {
        /// <summary>
        /// A null Dose marks a new medication; the constructor and both save and delete branch on
        /// it.
        /// </summary>
        private readonly DoseWithProductViewModel _doseWithProduct;
        /// <summary>
        /// Run after a successful save or delete and before the modal is popped, so the caller can
        /// refresh its list.
        /// </summary>
        private readonly Action _callbackShowCurrentMedications;

        public MedicationPage(DoseWithProductViewModel doseWithProductViewModel, Action callbackShowCurrentMedications)
        {
            InitializeComponent();
            _callbackShowCurrentMedications = callbackShowCurrentMedications;

            _doseWithProduct = doseWithProductViewModel;
            if (_doseWithProduct.Dose == null)
            {
                EventLogger.LogEvent("Medication Page New");
                // A new dose gets the first frequency option and no Delete button, since nothing
                // is stored yet.
                FreqPicker.SelectedIndex = 0;
                DeleteButton.IsVisible = false;
            }
            else
            {
                EventLogger.LogEvent("Medication Page Update");
                // Stored dates are converted to local time before they are shown in the entry
                // groups.
                startDateEntryGroup.Date = _doseWithProduct.Dose.StartDate.LocalDateTime;
                // An end date means the medication was stopped. The switch is set here, before
                // SwitchToggled is subscribed below, so ClearEntries does not wipe the end date
                // filled in on the next lines.
                if (_doseWithProduct.Dose.EndDate.HasValue)
                {
                    StillTakingSwitch.IsToggled = false;
                    EndDateLabel.IsVisible = true;
                    endDateEntryGroup.IsVisible = true;
                    endDateEntryGroup.Date = _doseWithProduct.Dose.EndDate.Value.LocalDateTime;
                }

                // The label, not the picker, holds the frequency that save sends to
                // UpsertMedication.
                FreqLabel.Text = _doseWithProduct.Dose.DosageFrequency;
                FreqLabel.TextColor = Constants.UI.PelvomexBlue;
            }
            MedName.Text = _doseWithProduct.Product.proprietaryName + ", " + _doseWithProduct.Product.labelerName;
            MedType.Text = _doseWithProduct.DoseString + "; " + _doseWithProduct.Product.dosageFormName;

            StillTakingSwitch.Toggled += SwitchToggled;

            // Each Command wraps a one-argument method, which receives the recognizer's command
            // parameter rather than the tapped view.
            DeleteButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(DeleteButtonClicked) });
            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(CancelButtonClicked) });
            SaveButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(SaveButtonClicked) });
            FreqContent.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(FreqContentClicked) });
        }

        void FreqContentClicked(object sender)
        {
            // Tapping the frequency row opens the picker by giving it focus.
            FreqPicker.Focus();
        }

        void FreqPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen option into the label, which is the value saved.
            FreqLabel.Text = (string)FreqPicker.SelectedItem;
        }

        async void DeleteButtonClicked(object sender)
        {
            // DisplayAlert returns true when "Yes" is chosen.
            if (await this.DisplayAlert(null, "Delete this medication?", "Yes", "No"))
            {
                EventLogger.LogEvent("Medication Delete Yes");
                // Delete is hidden for new doses at construction, so Dose is set here. Tracking is
                // dropped by the dose's FdaNdcProductId before the dose is removed.
                MessagingCenter.Send(this, "DONOT_TRACK_SELECTED_ANTICOAGULANT", _doseWithProduct.Dose.FdaNdcProductId);
                ServiceBridge.DeleteDose(_doseWithProduct.Dose);                
                _callbackShowCurrentMedications();
                Navigation.PopModalAsync();
            }
            else
            {
                EventLogger.LogEvent("Medication Delete No");
            }
        }

        async void SaveButtonClicked(object sender)
        {
            EventLogger.LogEvent("Medication Save Button");
            // Date is nullable; it is read before validation and may stay null if the user saves
            // anyway.
            var startDate = startDateEntryGroup.Date;
            // Only a partly filled start date prompts; a complete or fully empty one passes
            // silently.
            if (!startDateEntryGroup.AllEntriesAreComplete() && !startDateEntryGroup.AllEntriesAreEmpty())
            {
                EventLogger.LogEvent("Medication Warning For Start Date Is Not Empty");
                if (!await this.DisplayAlert(null, "Please enter start date", "Save Anyways", "Cancel"))
                {
                    return;
                }
            }

            // A missing start date falls back to now, so the dose always has a start date.
            if (startDate == null)
            {
                EventLogger.LogEvent("Medication Warning For Start Date Is Null");
                startDate = DateTime.Now;
            }

            var endDate = endDateEntryGroup.Date;
            // Switch off means the medication was stopped, so an end date is required and may not
            // come before the start. For example, start 10 March and end 9 March gives CompareTo >
            // 0, shows the alert and returns without saving; equal dates pass.
            if (!StillTakingSwitch.IsToggled)
            {
                if (endDate == null || startDate.Value.CompareTo(endDate.Value) > 0)
                {
                    EventLogger.LogEvent("Medication Warning Not Consistent Dates");
                    await this.DisplayAlert(null, "Please enter a valid end date", "OK");
                    return;
                }
                
                // A new medication has no Dose yet, so only an existing one has a product id to
                // stop tracking.
                if( _doseWithProduct.Dose != null )
                {
                    MessagingCenter.Send(this, "DONOT_TRACK_SELECTED_ANTICOAGULANT", _doseWithProduct.Dose.FdaNdcProductId);
                }
            }
            else
            {
                // Still taking: tracking is keyed by Product.id here, not by the dose's
                // FdaNdcProductId.
                MessagingCenter.Send(this, "TRACK_HISTORICAL_ANTICOAGULANT", _doseWithProduct.Product.id);
            }
            
            // Dose is null for a new medication and is passed as is; the frequency comes from the
            // label text.
            ServiceBridge.UpsertMedication(_doseWithProduct.Dose, _doseWithProduct.Product, startDate.Value,
                endDate, FreqLabel.Text);
            _callbackShowCurrentMedications();
            // The modal is closed only after the callback has run.
            await Navigation.PopModalAsync();
        }

        void SwitchToggled(object sender, ToggledEventArgs e)
        {
            // Switch on hides the end-date fields. The entries are cleared on every toggle, so the
            // end-date fields start empty whenever they are shown.
            EndDateLabel.IsVisible = !e.Value;
            endDateEntryGroup.IsVisible = !e.Value;
            endDateEntryGroup.ClearEntries();
        }

        void CancelButtonClicked(object sender)
        {
            EventLogger.LogEvent("Medication Cancel Button");
            Navigation.PopModalAsync();
        }

        /// <summary>
        /// Each access builds a new Command, which scrolls the group's container to the end of the
        /// view.
        /// </summary>
        public Command startDateEntryGroup_Focused
        {
            get
            {
                return new Command(() =>
                {
                    scrollView.ScrollToAsync(startDateEntryGroup.Parent, ScrollToPosition.End, true);
                });
            }
        }

        public Command endDateEntryGroup_Focused
        {
            get
            {
                return new Command(() =>
                {
                    scrollView.ScrollToAsync(endDateEntryGroup.Parent, ScrollToPosition.End, true);
                });
            }
        }

        /// <summary>
        /// Brings the frequency row into view when the picker gains focus.
        /// </summary>
        void FreqPicker_Focused(object sender, FocusEventArgs e)
        {
            scrollView.ScrollToAsync(FreqContent, ScrollToPosition.End, true);
        }

        public Command startDateEntryGroup_DoneButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " startDateEntryGroup_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Down from the start date goes to the end date when it is shown, otherwise to the
        /// frequency picker.
        /// </summary>
        public Command startDateEntryGroup_DownButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " startDateEntryGroup_DownButtonTapped");
                    if (!StillTakingSwitch.IsToggled)
                    {
                        endDateEntryGroup.Focus();
                    }
                    else
                    {
                        FreqPicker.Focus();
                    }
                    
                });
            }
        }

        public Command endDateEntryGroup_DoneButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " endDateEntryGroup_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Up from the end date goes back to the start date.
        /// </summary>
        public Command endDateEntryGroup_UpButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " endDateEntryGroup_UpButtonTapped");
                    startDateEntryGroup.Focus();
                });
            }
        }

        public Command endDateEntryGroup_DownButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " endDateEntryGroup_DownButtonTapped");
                    FreqPicker.Focus();
                });
            }
        }

        /// <summary>
        /// Done only logs; focus is left as it is.
        /// </summary>
        public Command FreqPicker_DoneButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " FreqPicker_DoneButtonTapped");
                });
            }
        }

        /// <summary>
        /// Up from the frequency picker mirrors the down order: the end date when it is shown, else
        /// the start date.
        /// </summary>
        public Command FreqPicker_UpButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " FreqPicker_UpButtonTapped");
                    if (!StillTakingSwitch.IsToggled)
                    {
                        endDateEntryGroup.Focus();
                    }
                    else
                    {
                        startDateEntryGroup.Focus();
                    }
                });
            }
        }
    }
}
