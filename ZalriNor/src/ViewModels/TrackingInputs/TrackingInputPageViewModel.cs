/*
 * Drives a page of selectable tracking inputs for one category and mirrors each selection change
 * into the shared TrackingInformationContainer.SI store through HandleInput. Users can add their
 * own "other" entries of at least 3 letters. These start selected and, when switched, offer
 * deletion instead of toggling. Selection rules interact: a DeselectsAll item clears everything
 * else, picking any other item clears DeselectsAll items, and a MaximumSelection of 1 makes the
 * list single-choice. Derived properties are refreshed by explicit OnPropertyChanged calls after
 * each change.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Images;
using ZalriNor.Models.Other;
using ZalriNor.Models.TrackingInputs;
using ZalriNor.Resources;
using ZalriNor.Views.Core.Components;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.TrackingInputs
{
    public class TrackingInputPageViewModel : BasePelvomexViewModel
    {
        public string TrackingInputCategory { get; set; }

        public string NextButtonText { get; set; } = "Next";

        /// <summary>
        /// -1 means no upper limit, as checked in IsNextButtonEnabled.
        /// </summary>
        public int MaximumSelection { get; set; } = -1;

        /// <summary>
        /// -1 allows unlimited custom entries, 0 allows none, and a positive value caps the number
        /// of stored other inputs.
        /// </summary>
        public int MaxNewEntries { get; set; }

        public int MinimumSelection { get; set; }

        public bool IsNewSymptomEntryVisible
        {
            get
            {
                // Counts the custom inputs held in the shared store for this category, not those
                // in TrackingList; for example, with MaxNewEntries 3 and three stored, the entry
                // is hidden.
                List<TrackingInputModel> others = TrackingInformationContainer.SI.GetListOfOtherInputs(TrackingInputCategory);

                if (MaxNewEntries == -1)
                {
                    return true;
                }
                else if (MaxNewEntries == 0)
                {
                    return false;
                }
                else if (others.Count >= MaxNewEntries)
                {
                    return false;
                }

                return true;
            }
        }

        public string RequiredText { get; set; } = "Not required, and you can change these later.";

        public string SecondaryText { get; set; }

        public string PrimaryText { get; set; }

        /// <summary>
        /// Rebuilt on every read by filtering out hidden items; callers raise its change after
        /// altering TrackingList.
        /// </summary>
        public List<TrackingInputModel> VisibleTrackingList
        => TrackingList.Where(item => !(item.IsHidden)).ToList();

        Color _newSymptomIconTintColor = Color.Gray;
        public Color NewSymptomIconTintColor
        {
            get { return _newSymptomIconTintColor; }
            set { SetProperty(ref _newSymptomIconTintColor, value); }
        }

        ImageSource _newSymptomIconSource = ImageReferences.add;
        public ImageSource NewSymptomIconSource
        {
            get { return _newSymptomIconSource; }
            set { SetProperty(ref _newSymptomIconSource, value); }
        }

        string _newSymptomEntryText;

        public string NewSymptomEntryText
        {
            get { return _newSymptomEntryText; }
            set
            {
                _newSymptomEntryText = value;
                // Typing "ab" keeps the gray add icon, while "abc" switches to a blue add_circle;
                // the tint check skips re-setting an icon that is already in the right state.
                if (_newSymptomEntryText.Length >= 3)
                {
                    if (NewSymptomIconTintColor != UI.PelvomexBlue)
                    {
                        NewSymptomIconSource = ImageReferences.add_circle;
                        NewSymptomIconTintColor = UI.PelvomexBlue;
                    }
                }
                else
                {
                    if (NewSymptomIconTintColor != Color.Gray)
                    {
                        NewSymptomIconSource = ImageReferences.add;
                        NewSymptomIconTintColor = Color.Gray;
                    }
                }
                // Raised by hand because the field is assigned directly rather than through
                // SetProperty.
                OnPropertyChanged(nameof(NewSymptomEntryText));
            }
        }

        public bool IsNextButtonEnabled
        {
            get
            {
                // Counts selections across the whole TrackingList, hidden items included. Example:
                // with MinimumSelection 1 and MaximumSelection -1, two selected enables Next; with
                // MaximumSelection 1, two selected disables it.
                int selected = TrackingList.Count(t => t.IsSelected);
                if (selected < MinimumSelection) return false;
                if (MaximumSelection != -1 && selected > MaximumSelection) return false;
                return true;
            }
        }

        public ObservableCollection<TrackingInputModel> TrackingList { get; set; } = new ObservableCollection<TrackingInputModel>();

        /// <summary>
        /// Only a positive limit shows the label, so both -1 (unlimited) and 0 hide it.
        /// </summary>
        public bool IsAddUpToLabelVisible => MaxNewEntries > 0;

        public string AddUpToText => string.Format("(you can add up to {0})", MaxNewEntries);

        public Command NextButtonCommand { get; set; }

        public bool IsSkipButtonVisible
        {
            // Evaluated when read; the button shows only once a skip callback has been assigned.
            get { return SkipButtonCallback != null; }
        }

        public Action SkipButtonCallback { get; set; }

        public Command SkipButtonCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The skip callback runs only when the popup reports true.
                    PelvomexDisplayAlert alert = new PelvomexDisplayAlert("Skip On-Boarding?", "Skipping on-boarding will cause some functionality in the application to be lost. You can update these anytime in \"Settings\"." + "\n" + "\n" + "Are you sure you would like to skip?", "Cancel", "Yes", false, (ok) =>
                     {
                         if (ok)
                         {
                             SkipButtonCallback.Invoke();
                         }
                     });
                    PopupNavigation.Instance.PushAsync(alert);
                });
            }
        }

        public Command EntryReturnCommand
        {
            get
            {
                return new Command(sender =>
                {
                    // The return key and the icon tap share the same 3-letter rule; shorter text
                    // refocuses the entry passed as the command parameter and shows an alert.
                    if (!string.IsNullOrEmpty(NewSymptomEntryText) && NewSymptomEntryText.Length >= 3)
                    {
                        AddCurrentEntryToSymptomList();
                    }
                    else
                    {
                        ((sender as BorderlessEntry) as Xamarin.Forms.View).Focus();
                        Application.Current.MainPage.DisplayAlert(null, "Please type at least 3 letters", "OK");
                    }
                });
            }
        }

        public Command NewSymptomIconClicked
        {
            get
            {
                return new Command(sender =>
                {
                    if (!string.IsNullOrEmpty(NewSymptomEntryText) && NewSymptomEntryText.Length >= 3)
                    {
                        AddCurrentEntryToSymptomList();
                    }
                    else
                    {
                        ((sender as BorderlessEntry) as Xamarin.Forms.View).Focus();
                        Application.Current.MainPage.DisplayAlert(null, "Please type at least 3 letters", "OK");
                    }
                });
            }
        }


        /// <summary>
        /// Copies Name and DeselectsAll into new models and moves the first DeselectsAll item to
        /// the end while keeping the others' order; for example, [None(DA), A, B] becomes [A, B,
        /// None].
        /// </summary>
        public List<SymptomEntryModel> GetAsSymptomEntryModelList()
        {
            List<SymptomEntryModel> t_list = TrackingList.Select(s => new SymptomEntryModel()
            {
                Name = s.Name,
                DeselectsAll = s.DeselectsAll
            }).ToList();

            SymptomEntryModel item_to_be_moved = t_list.FirstOrDefault(s => s.DeselectsAll);

            if (item_to_be_moved != null)
            {
                t_list.Remove(item_to_be_moved);
                t_list.Add(item_to_be_moved);
            }

            return t_list;
        }

        void AddCurrentEntryToSymptomList()
        {
            // The id combines the category, "_OTHER_" and a new GUID, so each custom entry gets a
            // distinct id within the category.
            TrackingInputModel entry = new TrackingInputModel()
            {
                Id = TrackingInputCategory + "_OTHER_" + Utils.NewGuid(),
                Name = NewSymptomEntryText,
                IsSelected = true
            };

            AddTrackingInput(entry);

            TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, entry);

            // Clearing through the setter also resets the icon to the gray add state.
            NewSymptomEntryText = "";

            // Adding an entry can bring the stored count up to MaxNewEntries, which hides the
            // entry field.
            OnPropertyChanged(nameof(IsNewSymptomEntryVisible));
            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }

        public void AddTrackingInput(TrackingInputModel input)
        {
            // Inputs that the store already tracks are marked selected before being handed back,
            // so earlier choices reappear selected.
            if (TrackingInformationContainer.SI.IsTracking(TrackingInputCategory, input.Id))
            {
                input.IsSelected = true;
            }
            TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, input);
            TrackingList.Add(input);
            OnPropertyChanged(nameof(VisibleTrackingList));
        }

        /// <summary>
        /// Re-adds the custom inputs stored for this category; each one goes through
        /// AddTrackingInput, so any the store reports as tracked come back selected.
        /// </summary>
        public void LoadOtherInputs()
        {
            List<TrackingInputModel> others = TrackingInformationContainer.SI.GetListOfOtherInputs(TrackingInputCategory);

            foreach (TrackingInputModel entry in others)
            {
                AddTrackingInput(entry);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; the dialog in the other-input path completes
        /// after the caller returns.
        /// </summary>
        public async void SwitchInputSelected(TrackingInputModel input)
        {
            // For "Other" inputs:
            // Switch will simply show if the user wants to delete this
            if (input.IsOtherInput())
            {
                // Only "Yes" deletes; the entry leaves both the list and the store, and the
                // IsNewSymptomEntryVisible refresh at the end can reopen the add field.
                if (await Application.Current.MainPage.DisplayAlert(null, "Would you like to delete " + input.Name + "?", "Yes", "No"))
                {
                    TrackingList.Remove(input);
                    TrackingInformationContainer.SI.Remove(TrackingInputCategory, input.Id);
                    OnPropertyChanged(nameof(VisibleTrackingList));
                }
            }
            else if (input.DeselectsAll)
            {
                // The loop clears every item, including input itself, so the toggle that follows
                // leaves input as the only selected item.
                foreach (TrackingInputModel item in TrackingList)
                {
                    item.IsSelected = false;
                    TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, item);
                }

                input.IsSelected = !input.IsSelected;
                TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, input);
            }
            else
            {
                // Picking an ordinary item first clears any DeselectsAll item, so it cannot stay
                // selected alongside others.
                foreach (TrackingInputModel item in TrackingList)
                {
                    if (item.DeselectsAll)
                    {
                        item.IsSelected = false;
                        TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, item);
                    }
                }

                input.IsSelected = !input.IsSelected;
                TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, input);

                // Single-choice mode: with MaximumSelection 1, selecting B while A is selected
                // clears A and keeps the count at 1.
                if (input.IsSelected && MaximumSelection == 1)
                {
                    TrackingList.Where(t => t.Id != input.Id).ToList().ForEach(t =>
                    {
                        t.IsSelected = false;
                        TrackingInformationContainer.SI.HandleInput(TrackingInputCategory, t);
                    });
                }
            }

            // Both derived properties depend on selection state and the store, so bindings are
            // refreshed after every branch.
            OnPropertyChanged(nameof(IsNextButtonEnabled));
            OnPropertyChanged(nameof(IsNewSymptomEntryVisible));
        }
    }
}
