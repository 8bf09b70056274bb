/*
 * A weight question with a numeric Entry, a lbs/kg segmented control and an N/A button. The
 * constructor restores the number and its weight_unit attribute, and counts a non-empty restored
 * number as an interaction. SaveEntry and a unit change both build a new Measurement from the
 * entry text and the selected unit, then pass it to Assessment.UM inside RealmWrite, so the unit
 * is kept with the number. Validation accepts N/A on optional questions, then any text
 * double.TryParse reads, then defers to GetMessage.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexWeightQuestionView : PelvomexBaseQuestionView
    {
        /// <summary>
        /// The order fixes the control's indexes: 0 is lbs and 1 is kg. SelectedIndex is used
        /// directly to index this list when saving.
        /// </summary>
        private readonly List<string> _unitList = new List<string> { "lbs", "kg" };

        /// <summary>
        /// Weight screen; the number and its saved unit are restored, and the unit starts at "lbs"
        /// when none is saved.
        /// </summary>
        public PelvomexWeightQuestionView(PelvomexQuestionViewViewModel vm): base(vm)
        {
            InitializeComponent();
            SegmentedControl.ItemsSource = _unitList;
            // A null anywhere along the chain, or a unit not in the list, gives IndexOf -1, which
            // Math.Max turns into 0 (lbs); a stored kg gives 1.
            SegmentedControl.SelectedIndex = Math.Max(0, _unitList.IndexOf(vm.Form?.Assessment?.Me(vm.Question.Id)?.AtVa("weight_unit")));
            Entry.Text = vm.Form?.Assessment?.MeVa(vm.Question.Id);
            // A restored non-empty answer counts as an interaction, so IsValid can pass without
            // the user touching the field again.
            ViewModel.UserHasInteractedWithTheQuestion = !string.IsNullOrEmpty(Entry.Text);
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return true;
                }
            }
            // The parse uses the current culture and applies no range, so 72.5 or -3 both pass
            // here and only GetMessage can reject them.
            if (double.TryParse(Entry.Text, out _) == false)
            {
                return false;
            }
            return GetMessage(Entry.Text).Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return;
                }
            }
            if (double.TryParse(Entry.Text, out _) == false)
            {
                ShowWarning("Please enter a valid entry");
                return;
            }
            string message = GetMessage(Entry.Text);
            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        protected override void SaveEntry()
        {
            Data.Utils.App.RealmWrite(() =>
            {
                var measurement = new Measurement(ViewModel.Question.Id, Entry.Text);
                // The unit is read from the control at save time, so whatever segment is selected
                // when SaveEntry runs is stored with the number.
                measurement.SetAttribute("weight_unit", _unitList[SegmentedControl.SelectedIndex]);
                ViewModel.Form.Assessment.UM(measurement);
            });
        }

        public override void FillRandom(string randomAnswer)
        {
            Entry.Text = randomAnswer;
            SaveEntry();
            base.FillRandom(randomAnswer);
        }

        private void ShowWarning(string message)
        {
            BorderContentView.BackgroundColor = UI.DestructionColor;
            WarningLabel.Text = message;
            WarningLabel.IsVisible = true;
        }

        protected override void ClearWarning()
        {
            BorderContentView.BackgroundColor = Color.White;
            WarningLabel.IsVisible = false;
        }

        protected override bool IsWarningVisible()
        {
            return WarningLabel.IsVisible;
        }

        public override void Focus()
        {
            Entry.Focus();
        }

        private void NaButton_Tapped(object sender, EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";
            TrySaveAnswer(true);
        }

        private void segmentedControl_SelectionChanged(object sender, Syncfusion.XForms.Buttons.SelectionChangedEventArgs e)
        {
            Data.Utils.App.RealmWrite(() =>
            {
                // A unit change is stored even before a number is typed, with null text stored as
                // an empty string; neither the interaction flag nor validity is checked.
                var measurement = new Measurement(ViewModel.Question.Id, Entry.Text ?? "");
                measurement.SetAttribute("weight_unit", _unitList[SegmentedControl.SelectedIndex]);
                ViewModel.Form.Assessment.UM(measurement);
            });
        }

        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }
    }
}
