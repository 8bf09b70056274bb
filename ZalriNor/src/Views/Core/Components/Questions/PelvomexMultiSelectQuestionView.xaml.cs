/*
 * Renders a multiple-choice question as one tappable row per choice and keeps each row's checkbox
 * in step with the assessment's stored measurements. CreateSelectionItems builds the rows from the
 * question's items and sets each checkbox from the stored value. Every tap then goes through
 * LineTapped, which writes or removes the item's measurement, applies the first-item or last-item
 * exclusive options and updates the warning. Validation and warnings compare the number of checked
 * checkboxes with ShouldSelectAtLeast and ShouldSelectMax. A maximum of zero means no maximum, and
 * a minimum of zero means at least one. Row lookups rely on each grid's second child being its
 * checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.ViewModels.Question;
using Syncfusion.XForms.Buttons;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexMultiSelectQuestionView
    {
        public PelvomexMultiSelectQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            CreateSelectionItems();
        }

        /// <summary>
        /// Valid only after an interaction, and only when the checked count is neither below the
        /// minimum (MinReqMet true) nor above the maximum (MaxReqMet true).
        /// </summary>
        public override bool IsValid()
        {
            var result = false;
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (MinReqMet())
            {
                return false;
            }

            if (MaxReqMet())
            {
                return false;
            }


            result = true;

            return result;
        }

        /// <summary>
        /// The minimum warning takes precedence, so with both limits broken only the minimum hint
        /// shows. With neither broken nothing changes, so a warning already on screen stays up.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (MinReqMet())
            {
                ShowWarning((ViewModel as PelvomexMultiSelectQuestionViewViewModel)?.HintMultipleChoiceMin);
                return;
            }

            if (MaxReqMet())
            {
                ShowWarning((ViewModel as PelvomexMultiSelectQuestionViewViewModel)?.HintMultipleChoiceMax);
            }
        }

        private void CreateSelectionItems()
        {
            AnswerListStackLayout.Children.Clear();

            // A separator follows every row but the last, so three items give the children grid,
            // separator, grid, separator, grid; this is why later lookups filter with OfType.
            for (var i = 0; i < ViewModel.Question.MultipleChoiceList.Items.Count; i++)
            {
                ChoiceItem item = ViewModel.Question.MultipleChoiceList.Items[i];

                // The value MeVaDo returns for the item's id, with -999d as the fallback argument,
                // decides the initial checkbox state below.
                var oldValue = ViewModel.Form.Assessment.MeVaDo(item.q.Id, -999d);

                var grid = new MultiSelectItemGrid
                {
                    Padding = new Thickness(0, 8),
                    Item = item
                };

                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });


                var label = new Label
                {
                    FormattedText = item.q.GetText(ViewModel.Language),
                    TextColor = UI.DarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontFamily = PelvomexFontFamily.RegularFont
                };

                // InputTransparent lets a tap on the checkbox fall through to the grid's tap
                // recognizer. State changes therefore pass through LineTapped and its storage
                // writes, instead of the checkbox toggling itself.
                var cb = new SfCheckBox()
                {
                    BorderWidth = 1,
                    CheckedColor = UI.PelvomexBlue,
                    TickColor = UI.PelvomexBlue,
                    UncheckedColor = UI.MediumDarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    IsChecked = item.On == oldValue,
                    InputTransparent = true
                };

                // The label must be added first and the checkbox second, because every helper
                // casts Children[1] to SfCheckBox.
                grid.Children.Add(label, 0, 0);
                grid.Children.Add(cb, 1, 0);
                grid.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() => { LineTapped(grid); })
                });

                AnswerListStackLayout.Children.Add(grid);

                if (i < ViewModel.Question.MultipleChoiceList.Items.Count - 1)
                {
                    AnswerListStackLayout?.Children?.Add(new SeparatorLine());
                }
            }
        }

        /// <summary>
        /// Decides the current state from storage through IsChecked, not from the checkbox, toggles
        /// the row, then refreshes the warning and calls the view model's callbacks on both
        /// branches.
        /// </summary>
        private void LineTapped(MultiSelectItemGrid grid)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;


            if (IsChecked(grid))
            {
                UnCheck(grid);
                if (MinReqMet())
                {
                    ShowWarning((ViewModel as PelvomexMultiSelectQuestionViewViewModel)?.HintMultipleChoiceMin);
                }
                else
                {
                    ClearWarning();
                }
            }
            else
            {
                Check(grid);
                // Exclusive rule: with LastItemRemovesAll, items A, B and None, and A checked,
                // tapping None clears A. Tapping A while None is checked clears None, because
                // IsLastItemChecked reads storage after Check. FirstItemRemovesAll works the same
                // way for the first item.
                if ((ViewModel.Question.MultipleChoiceList.Options.LastItemRemovesAll && IsLastItem(grid.Item.q.Id))
                    || (ViewModel.Question.MultipleChoiceList.Options.LastItemRemovesAll && IsLastItemChecked()) ||
                    (ViewModel.Question.MultipleChoiceList.Options.FirstItemRemovesAll && IsFirstItemChecked()) ||
                    ViewModel.Question.MultipleChoiceList.Options.FirstItemRemovesAll && IsFirstItem(grid.Item.q.Id))
                {
                    UncheckAllExcept(grid);
                }

                if (MaxReqMet())
                {
                    ShowWarning((ViewModel as PelvomexMultiSelectQuestionViewViewModel)?.HintMultipleChoiceMax);
                }
                else
                {
                    ClearWarning();
                }

                // Saves at once when the count equals ShouldSelectMax exactly or an exclusive item
                // ends up checked; otherwise this tap triggers no save.
                if (IsMaxNumberOfInputsSelected() || (ViewModel.Question.MultipleChoiceList.Options.LastItemRemovesAll && IsLastItemChecked()) || (ViewModel.Question.MultipleChoiceList.Options.FirstItemRemovesAll && IsFirstItemChecked()))
                {
                    TrySaveAnswer(true);
                }
            }

            ViewModel.UpdateNextButtonColorCallback?.Invoke();
            ViewModel.DoEnableDisableOperationCallback?.Invoke();
        }

        /// <summary>
        /// A ShouldSelectMax of zero means no maximum, so this is then false. With a maximum of 2,
        /// exactly two checked rows return true.
        /// </summary>
        private bool IsMaxNumberOfInputsSelected()
        {
            if (ViewModel.Question.MultipleChoiceList.Options.ShouldSelectMax != 0)
            {
                if (GetCheckedCount() == ViewModel.Question.MultipleChoiceList.Options.ShouldSelectMax)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when the checked count exceeds a nonzero ShouldSelectMax, for example 3 checked
        /// with a maximum of 2.
        /// </summary>
        private bool MaxReqMet()
        {
            return ViewModel.Question.MultipleChoiceList.Options.ShouldSelectMax != 0 && GetCheckedCount() > ViewModel.Question.MultipleChoiceList.Options.ShouldSelectMax;
        }

        /// <summary>
        /// True when too few rows are checked: below ShouldSelectAtLeast when that is set (1
        /// checked with a minimum of 2 gives true), or none checked when the minimum is 0.
        /// </summary>
        private bool MinReqMet()
        {
            return ViewModel.Question.MultipleChoiceList.Options.ShouldSelectAtLeast != 0
                ? GetCheckedCount() < ViewModel.Question.MultipleChoiceList.Options.ShouldSelectAtLeast
                : GetCheckedCount() < 1;
        }

        /// <summary>
        /// Counts visible checkboxes rather than stored measurements, so it depends on Check,
        /// UnCheck and UncheckAllExcept updating both together.
        /// </summary>
        private int GetCheckedCount()
        {
            return GetAnswerGrids().Count(x => ((SfCheckBox)x.Children[1]).IsChecked == true);
        }

        /// <summary>
        /// Separators are dropped, so index i here lines up with Items[i].
        /// </summary>
        private List<MultiSelectItemGrid> GetAnswerGrids()
        {
            return AnswerListStackLayout.Children.OfType<MultiSelectItemGrid>().ToList();
        }

        private List<SfCheckBox> GetCheckBoxes()
        {
            return GetAnswerGrids()
                .Select(grd => grd.Children[1] as SfCheckBox)
                .ToList();
        }

        /// <summary>
        /// Builds the measurement from the item's id and On value and adds payload and attributes,
        /// first from the question and then from the item. It then stores the measurement with UM
        /// inside a Realm write.
        /// </summary>
        private void Check(MultiSelectItemGrid grid)
        {
            ((SfCheckBox)grid.Children[1]).IsChecked = true;

            var measurement = new Measurement(grid.Item.q.Id, grid.Item.On.ToString());
            ViewModel.Question.AddPayloadToMeasurement(measurement, grid.Item.On);
            ViewModel.Question.AddAttributesToMeasurement(measurement);

            grid.Item.q.AddPayloadToMeasurement(measurement, grid.Item.On);
            grid.Item.q.AddAttributesToMeasurement(measurement);

            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(measurement);
            });
        }

        /// <summary>
        /// Removes the measurement stored under the item's id, which is what IsChecked reads on the
        /// next tap.
        /// </summary>
        private void UnCheck(MultiSelectItemGrid grid)
        {
            ((SfCheckBox)grid.Children[1]).IsChecked = false;
            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.RemoveMeasurementByName(grid.Item.q.Id);
            });
        }

        /// <summary>
        /// This one is to unch all the others than the one that we select here
        /// </summary>
        /// <param name="grid"></param>
        private void UncheckAllExcept(MultiSelectItemGrid grid)
        {
            App.RealmWrite(() =>
            {
                // The checkbox updates and removals for every other row happen inside this single
                // Realm write. The tapped grid is skipped by reference comparison.
                GetAnswerGrids()?.Where(x => x != grid).ForEach(grd =>
                {
                    ((SfCheckBox)grd.Children[1]).IsChecked = false;
                    ViewModel.Form.Assessment.RemoveMeasurementByName(grd.Item.q.Id);
                });
            });
        }

        /// <summary>
        /// Reads storage for the last item's id. It is reached only from a row tap, so Items holds
        /// at least one entry.
        /// </summary>
        private bool IsLastItemChecked()
        {
            return ViewModel.Form.Assessment.Me(ViewModel.Question.MultipleChoiceList.Items[ViewModel.Question.MultipleChoiceList.Items.Count - 1].q.Id) != null;
        }

        private bool IsLastItem(string id)
        {
            return ViewModel.Question.MultipleChoiceList.Items[ViewModel.Question.MultipleChoiceList.Items.Count - 1].q.Id.Equals(id);
        }

        private bool IsFirstItemChecked()
        {
            return ViewModel.Form.Assessment.Me(ViewModel.Question.MultipleChoiceList.Items.First().q.Id) != null;
        }

        private bool IsFirstItem(string id)
        {
            return ViewModel.Question.MultipleChoiceList.Items.First().q.Id.Equals(id);
        }

        private bool IsChecked(MultiSelectItemGrid grid)
        {
            return ViewModel.Form.Assessment.Me(grid.Item.q.Id) != null;
        }

        /// <summary>
        /// randomAnswer must be one of the item ids, and its position in Items picks the matching
        /// grid. LineTapped then toggles that grid exactly as a user tap would, so an item that is
        /// already checked gets unchecked.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            ChoiceItem choiceItem = ViewModel.Question.MultipleChoiceList.Items.FirstOrDefault(x => x.q.Id == randomAnswer);
            var choiceItemIndex = ViewModel.Question.MultipleChoiceList.Items.IndexOf(choiceItem);
            MultiSelectItemGrid choiceItemGrid = GetAnswerGrids()[choiceItemIndex];
            LineTapped(choiceItemGrid);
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
            base.Focus();
            DependencyService.Get<IKeyboardHelper>().HideKeyboard();
        }

        /// <summary>
        /// Before the base call this clears only the checkboxes; the stored measurements are
        /// removed by RemoveData.
        /// </summary>
        public override void ResetVisualState()
        {
            GetCheckBoxes().ForEach(checkBox => checkBox.IsChecked = false);
            base.ResetVisualState();
        }

        /// <summary>
        /// Removes the measurement of every item, checked or not, in one Realm write before the
        /// base call.
        /// </summary>
        public override void RemoveData()
        {
            App.RealmWrite(() =>
            {
                foreach (ChoiceItem choiceItem in ViewModel.Question.MultipleChoiceList.Items)
                {
                    ViewModel.Form.Assessment.RemoveMeasurementByName(choiceItem.q.Id);
                }
            });
            base.RemoveData();
        }

        /// <summary>
        /// Row grid that carries its ChoiceItem, so tap handlers and helpers can reach the item's
        /// id and On value.
        /// </summary>
        private class MultiSelectItemGrid : Grid
        {
            public ChoiceItem Item;
        }
    }
}
