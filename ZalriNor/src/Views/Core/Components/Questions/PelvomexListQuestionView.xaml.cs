/*
 * Builds a single-choice answer list for a question. Each answer value becomes a row with its text
 * and a check box, and the box whose value matches the stored one starts checked. Tapping a row
 * checks only that row, writes a measurement for its value inside App.RealmWrite and calls
 * TrySaveAnswer. Validity and the warning depend only on whether Me returns a measurement for the
 * question id. FillRandom selects a row by index and stores a measurement the same way, and
 * ResetVisualState only clears the boxes before the base reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.ViewModels.Question;

using Syncfusion.XForms.Buttons;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexListQuestionView : PelvomexBaseQuestionView
    {
        /// <summary>
        /// Rows are built right after InitializeComponent because they are added to
        /// AnswerListStackLayout, which the XAML creates.
        /// </summary>
        public PelvomexListQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            CreateSelectionItems();
        }

        /// <summary>
        /// Rows are added in the order of AnswerValueList.Items, so the n-th Grid in the stack
        /// layout belongs to the n-th item; SetSelectedIndex and FillRandom depend on that order.
        /// </summary>
        private void CreateSelectionItems()
        {
            // check saved value
            var savedValue = ViewModel.Form.Assessment.MeVaDo(ViewModel.Question.Id, -999);

            // populate list
            var items = ViewModel.Question.AnswerValueList.Items;
            // counter tracks the row position so a separator goes between rows but not after the
            // last one: with 3 items, separators follow rows 0 and 1 only.
            var counter = 0;
            foreach (var item in items)
            {
                var grid = new Grid { Padding = new Thickness(0, 8) };
                // Column 0 stretches for the label and column 1 sizes to the check box, so the
                // boxes line up at the right edge.
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = GridLength.Star
                });
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = GridLength.Auto
                });
                grid.RowDefinitions.Add(new RowDefinition
                {
                    Height = GridLength.Auto
                });

                var label = new Label
                {
                    Text = item.Text,
                    TextColor = UI.DarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontFamily = PelvomexFontFamily.RegularFont
                };

                // The box is InputTransparent so taps fall through to the row's gesture recognizer
                // and every selection goes through LineTapped; IsChecked starts true only where
                // the item value equals the saved value.
                var checkBox = new SfCheckBox
                {
                    BorderWidth = 1,
                    CheckedColor = UI.PelvomexBlue,
                    TickColor = UI.PelvomexBlue,
                    UncheckedColor = UI.MediumDarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    IsChecked = (item.Value == savedValue),
                    InputTransparent = true
                };

                // The label is added before the check box, so Children[1] is the check box;
                // LineTapped, GetCheckBoxes and SetSelectedIndex index on that position.
                grid.Children.Add(label, 0, 0);
                grid.Children.Add(checkBox, 1, 0);

                // The lambda captures this row's grid and item, so each tap reports its own row.
                var tapGestureRecognizer = new TapGestureRecognizer
                {
                    Command = new Command((() => LineTapped(grid, item)))
                };
                grid.GestureRecognizers.Add(tapGestureRecognizer);

                AnswerListStackLayout.Children.Add(grid);

                if (counter < ViewModel.Question.AnswerValueList.Items.Count - 1)
                {
                    AnswerListStackLayout.Children.Add(new SeparatorLine());
                }

                counter += 1;
            }
        }

        /// <summary>
        /// Valid as soon as Me returns any measurement for the question id; the stored value itself
        /// is not checked here.
        /// </summary>
        public override bool IsValid()
        {
            var me = ViewModel.Form.Assessment.Me(ViewModel.Question.Id);
            if (me == null)
            {
                return false;
            }
            return true;
        }

        public override void ShowNecessaryWarning()
        {
            var me = ViewModel.Form.Assessment.Me(ViewModel.Question.Id);
            if (me == null)
            {
                ShowWarning(SharedMessages.PleaseSelectAtLeastOneAnswer);
            }
        }

        /// <summary>
        /// Clears any warning and makes the tapped row the only checked one by comparing grid
        /// references. It then builds a Measurement from the item's value, passes it to UM inside
        /// App.RealmWrite and finally calls TrySaveAnswer(true).
        /// </summary>
        private void LineTapped(Grid grid, ValuePair valuePair)
        {
            ClearWarning();

            // uncheck old selection and check new one
            GetAnswerGrids().ForEach(delegate (Grid grd)
            {
                ((grd.Children[1] as SfCheckBox)).IsChecked = (grd == grid);
            });

            Measurement m = new Measurement(ViewModel.Question.Id, valuePair.Value.ToString());
            ViewModel.Question.AddPayloadToMeasurement(m, valuePair.Value);
            ViewModel.Question.AddAttributesToMeasurement(m);
            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(m);
            });

            TrySaveAnswer(true);
        }

        /// <summary>
        /// Keeps only the Grid children of the stack layout, in row order.
        /// </summary>
        private List<Grid> GetAnswerGrids()
        {
            return AnswerListStackLayout
                .Children
                .OfType<Grid>()
                .ToList();
        }

        private List<SfCheckBox> GetCheckBoxes()
        {
            return GetAnswerGrids()
                .Select(grd => grd.Children[1] as SfCheckBox)
                .ToList();
        }

        /// <summary>
        /// Checks the row at index and unchecks the rest; an index outside 0..Count-1, such as -1,
        /// leaves every box unchecked.
        /// </summary>
        private void SetSelectedIndex(int index)
        {
            List<Grid> grids = GetAnswerGrids();

            for (int i = 0; i < grids.Count; i++)
            {
                Grid grd = grids[i];
                ((grd.Children[1] as SfCheckBox)).IsChecked = (i == index);
            }
        }
        /// <summary>
        /// Selects the row whose value matches the parsed answer and stores the same kind of
        /// measurement as a tap, but with randomAnswer as its text and without calling
        /// TrySaveAnswer. Any exception is logged under "ClassName.FillRandom", and base.FillRandom
        /// still runs.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            try
            {
                double val = double.Parse(randomAnswer);
                int index = ViewModel.Question.GetAnswerIndexByAnswerValue(val);

                SetSelectedIndex(index);

                Measurement m = new Measurement(ViewModel.Question.Id, randomAnswer);
                ViewModel.Question.AddPayloadToMeasurement(m, val);
                ViewModel.Question.AddAttributesToMeasurement(m);
                App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(m);
                });
            }
            catch (Exception e)
            {
                string className = GetType().Name;
                EventLogger.TrackError(className + ".FillRandom", e);
            }
            base.FillRandom(randomAnswer);
        }

        /// <summary>
        /// Marks the border with UI.DestructionColor and shows the message; ClearWarning restores
        /// white and hides the label, and IsWarningVisible reads that same label.
        /// </summary>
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
            return (WarningLabel.IsVisible);
        }

        /// <summary>
        /// After the base focus, the soft keyboard is hidden through the IKeyboardHelper dependency
        /// service.
        /// </summary>
        public override void Focus()
        {
            base.Focus();

            DependencyService.Get<IKeyboardHelper>().HideKeyboard();
        }

        /// <summary>
        /// Unchecks every box before the base reset; no measurement is written here.
        /// </summary>
        public override void ResetVisualState()
        {
            GetCheckBoxes().ForEach((checkBox) =>
            {
                checkBox.IsChecked = false;
            });
            base.ResetVisualState();
        }
    }
}
