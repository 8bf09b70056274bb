/*
 * Collects a height answer either as feet plus inches or as whole centimetres, with the unit
 * picked by the segmented control's selected index into _unitList. Each entry checks its text
 * through Validation on text change, unfocus and the keyboard next/done keys, and paints the
 * border and warning label to match. A passing done key calls TrySaveAnswer, and SaveEntry writes
 * a Measurement that carries the value and a height_unit attribute. The N/A button and label
 * switch between a stored "N/A" value and the unit containers. Changing units first overwrites the
 * stored answer with an empty value, so the old unit's number is dropped.
 */
using ZalriNor.Data;
using ZalriNor.ViewModels.Question;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ZalriNor.Constants.UI;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexHeightQuestionView : PelvomexBaseQuestionView
    {
        
        /// <summary>
        /// Order matters: SegmentedControl.SelectedIndex indexes this list, so index 0 is inches,
        /// and the "in"/"cm" strings serve both as the unit keys compared below and as the stored
        /// height_unit attribute.
        /// </summary>
        readonly List<string> _unitList = new List<string> { "in", "cm" };


        public PelvomexHeightQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();

            SegmentedControl.ItemsSource = _unitList;
            // Starts in feet/inches mode.
            SegmentedControl.SelectedIndex = 0;

            // Widths scale with the platform's medium label size, plus 6 on Android, at 0.7 of
            // that size per expected digit. With a size of 16, the two-digit feet and inch boxes
            // get 22.4 and the three-digit centimetre box gets 33.6.
            double fontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) + (Device.RuntimePlatform == Device.Android ? 6 : 0);
            Entry1.WidthRequest = fontSize * 2 * 0.7;
            Entry2.WidthRequest = fontSize * 2 * 0.7;
            Entry3.WidthRequest = fontSize * 3 * 0.7;
        }

        /// <summary>
        /// Null when the binding context is some other view model; the members below use it without
        /// a null check.
        /// </summary>
        PelvomexHeightQuestionViewViewModel ViewModel => BindingContext as PelvomexHeightQuestionViewViewModel;

        /// <summary>
        /// Total inches as feet*12 plus inches, with any unparsable box counting as 0: "5" and "7"
        /// give 67, while "5" and "" give 60.
        /// </summary>
        int HeightInIn => (int.TryParse(Entry1.Text, out int val) ? val : 0) * 12 + (int.TryParse(Entry2.Text, out int val2) ? val2 : 0);

        /// <summary>
        /// Unparsable or empty centimetre text gives 0.0.
        /// </summary>
        double HeightInCm => double.TryParse(Entry3.Text, out double val) ? val : 0.0;

        /// <summary>
        /// These command properties build a new Command on every read; the unfocus checks only
        /// repaint the warning and never save.
        /// </summary>
        public Command Entry1_Unfocused => new Command(() =>
        {
            if (Validation.IsValidFeet(Entry1.Text))
            {
                ClearWarning();
            }
            else
            {
                ShowWarning("ft must have a value between 2 and 8");
            }
        });

        public Command Entry2_Unfocused => new Command(() =>
        {
            if (Validation.IsValidInches(Entry2.Text))
            {
                ClearWarning();
            }
            else
            {
                ShowWarning("in must have a value between 0 and 11");
            }
        });

        public Command Entry3_Unfocused => new Command(() =>
        {
            if (Validation.IsValidHeightInCentimeter(Entry3.Text))
            {
                ClearWarning();
            }
            else
            {
                ShowWarning("cms must have a value between 60 and 272");
            }
        });

        /// <summary>
        /// On the keyboard's next key, a valid feet value moves focus to inches; otherwise
        /// ShowNecessaryWarning shows the first failing check.
        /// </summary>
        public Command Entry1_NextButtonTapped => new Command(() =>
        {
            if (Validation.IsValidFeet(Entry1.Text))
            {
                Entry2.Focus();
            }
            else
            {
                ShowNecessaryWarning();
            }
        });

        /// <summary>
        /// Done on the inch box, and likewise on the centimetre box, is where a checked value is
        /// saved through TrySaveAnswer(true).
        /// </summary>
        public Command Entry2_DoneButtonTapped => new Command(() =>
        {
            if (Validation.IsValidInches(Entry2.Text))
            {
                TrySaveAnswer(true);
            }
            else
            {
                ShowWarning("in must have a value between 0 and 11");
            }
        });

        public Command Entry3_DoneButtonTapped => new Command(() =>
        {
            if (Validation.IsValidHeightInCentimeter(Entry3.Text))
            {
                TrySaveAnswer(true);
            }
            else
            {
                ShowWarning("cms must have a value between 60 and 272");
            }
        });

        public override bool IsValid()
        {
            // No answer counts until the user has touched the question, even if the entries hold
            // text.
            if (!ViewModel.UserHasInteractedWithTheQuestion) return false;

            // An optional question answered N/A passes without looking at the entries.
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A") return true;

            // Only the boxes of the selected unit are checked; the other unit's boxes are blanked
            // whenever the unit changes.
            if (_unitList[SegmentedControl.SelectedIndex].Equals("in"))
            {
                if (!Validation.IsValidFeet(Entry1.Text)) return false;
                if (!Validation.IsValidInches(Entry2.Text)) return false;
            }
            else if (_unitList[SegmentedControl.SelectedIndex].Equals("cm"))
            {
                if (!Validation.IsValidHeightInCentimeter(Entry3.Text)) return false;
            }

            // Question Specific Validation
            var msg = GetMessage($"{Entry1.Text}|{Entry2.Text}|{Entry3.Text}");
            // The question-specific rule gets all three boxes joined by '|', e.g. "5|7|" in inches
            // mode or "||170" in centimetres, and an empty message means it passed.
            return msg.Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            // Shows only the first problem found, in order: feet, inches, centimetres, then the
            // question-specific message.
            if (_unitList[SegmentedControl.SelectedIndex].Equals("in") && !Validation.IsValidFeet(Entry1.Text))
            {
                ShowWarning("ft must have a value between 2 and 8");
            }
            else if (_unitList[SegmentedControl.SelectedIndex].Equals("in") && !Validation.IsValidInches(Entry2.Text))
            {
                ShowWarning("in must have a value between 0 and 11");
            }
            else if (_unitList[SegmentedControl.SelectedIndex].Equals("cm") && !Validation.IsValidHeightInCentimeter(Entry3.Text))
            {
                ShowWarning("cms must have a value between 60 and 272");
            }
            else
            {
                var msg = GetMessage($"{Entry1.Text}|{Entry2.Text}|{Entry3.Text}");
                if (!msg.Equals("")) ShowWarning(msg);
            }
        }

        void Entry1_TextChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            // A feet value that passes moves focus straight to the inch box, so the user does not
            // need the next key.
            if (Validation.IsValidFeet(Entry1.Text))
            {
                ClearWarning();
                Entry2.Focus();
            }
            else
            {
                ShowWarning("ft must have a value between 2 and 8");
            }
        }

        void Entry2_TextChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            if (!Validation.IsValidInches(Entry2.Text))
            {
                ShowWarning("in must have a value between 0 and 11");
            }
            else
            {
                ClearWarning();
            }
        }

        void Entry3_TextChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            // Empty or one-character text clears the warning instead of checking, so typing the
            // first digit of, say, 170 does not flash the range warning.
            if (string.IsNullOrEmpty(Entry3.Text) || Entry3.Text.Length <= 1)
            {
                ClearWarning();
            }
            else if (!Validation.IsValidHeightInCentimeter(Entry3.Text))
            {
                ShowWarning("cms must have a value between 60 and 272");
            }
            else
            {
                ClearWarning();
            }
        }

        void NaButton_Tapped(System.Object sender, System.EventArgs e)
        {
            // Stores "N/A", hides both unit containers and blanks every box, so no leftover number
            // sits alongside the N/A answer when it is saved.
            ViewModel.UserHasInteractedWithTheQuestion = true;

            Data.Utils.App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A"); });
            ViewModel.IsNaLabelVisible = true;

            ViewModel.IsFtInContainerVisible = ViewModel.IsCmContainerVisible = false;
            Entry1.Text = "";
            Entry2.Text = "";
            Entry3.Text = "";

            TrySaveAnswer(true);
        }

        void NaLabel_Tapped(System.Object sender, System.EventArgs e)
        {
            // Undoes N/A: the stored value goes back to an empty string and the container for the
            // currently selected unit reappears.
            ViewModel.IsNaLabelVisible = false;
            Data.Utils.App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, ""); });

            if (_unitList[SegmentedControl.SelectedIndex].Equals("in"))
            {
                ViewModel.IsFtInContainerVisible = true;
            }
            else
            {
                ViewModel.IsCmContainerVisible = true;
            }

            // Focus then lands on the right box for that unit, and the next button colour is
            // refreshed from the new state.
            Focus();
            ViewModel.UpdateNextButtonColorCallback();
        }

        protected override void SaveEntry()
        {
            Data.Utils.App.RealmWrite(() =>
            {
                Models.Realm.Measurement measurement;

                // A visible N/A label takes priority over whatever the entries contain.
                if (ViewModel.IsNaLabelVisible)
                {
                    measurement = new Models.Realm.Measurement(ViewModel.Question.Id, "N/A");
                }
                else if (_unitList[SegmentedControl.SelectedIndex].Equals("in"))
                {
                    // Inches mode stores the total in inches as an integer string, e.g. 5 ft 7 in
                    // becomes "67".
                    measurement = new Models.Realm.Measurement(ViewModel.Question.Id, HeightInIn.ToString());
                }
                else
                {
                    // The F0 format rounds centimetres to a whole number, e.g. "170.6" becomes
                    // "171".
                    measurement = new Models.Realm.Measurement(ViewModel.Question.Id, $"{HeightInCm:F0}");
                }

                // Every saved value carries the selected unit, N/A answers included.
                measurement.SetAttribute("height_unit", _unitList[SegmentedControl.SelectedIndex]);
                ViewModel.Form.Assessment.UM(measurement);
            });
        }

        public override void FillRandom(string randomAnswer)
        {
            // Ignores randomAnswer and fills 6 ft 0 in, which SaveEntry stores as "72" while
            // inches are selected.
            Entry1.Text = "6";
            Entry2.Text = "0";
            SaveEntry();
            base.FillRandom(randomAnswer);
        }

        void ShowWarning(string message)
        {
            // The red border background plus the visible label mark the question invalid;
            // ClearWarning reverses both.
            BorderContentView.BackgroundColor = DestructionColor;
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
            // In inches mode focus goes to the inch box once feet pass, otherwise back to feet.
            if (_unitList[SegmentedControl.SelectedIndex].Equals("in"))
            {
                if (Validation.IsValidFeet(Entry1.Text))
                {
                    Validation.IsValidInches(Entry2.Text);
                    Entry2.Focus();
                }
                else
                    Entry1.Focus();
            }
            else
                Entry3.Focus();
        }

        void SegmentedControl_SelectionChanged(System.Object sender, Syncfusion.XForms.Buttons.SelectionChangedEventArgs e)
        {
            // Switching units overwrites the stored answer with an empty value tagged with the new
            // unit, so a number saved in the old unit does not survive the switch.
            Data.Utils.App.RealmWrite(() =>
            {
                var measurement = new Models.Realm.Measurement(ViewModel.Question.Id, "");
                measurement.SetAttribute("height_unit", _unitList[SegmentedControl.SelectedIndex]);
                ViewModel.Form.Assessment.UM(measurement);
            });

            // Also leaves N/A mode. It then shows only the chosen unit's boxes, blanks the other
            // unit's boxes and focuses the first box of the new unit.
            ViewModel.IsNaLabelVisible = false;
            if (_unitList[SegmentedControl.SelectedIndex].Equals("in"))
            {
                ViewModel.IsFtInContainerVisible = true;
                ViewModel.IsCmContainerVisible = false;
                Entry3.Text = "";
                Entry1.Focus();
            }
            else
            {
                ViewModel.IsFtInContainerVisible = false;
                ViewModel.IsCmContainerVisible = true;
                Entry1.Text = "";
                Entry2.Text = "";
                Entry3.Focus();
            }

            ClearWarning();
            ViewModel.UpdateNextButtonColorCallback();
        }

        public override void ResetVisualState()
        {
            // Blanks all three boxes before the base reset runs.
            Entry1.Text = "";
            Entry2.Text = "";
            Entry3.Text = "";
            base.ResetVisualState();
        }
    }
}
