/*
 * Shows an answer list as a row of tappable icons that work like a rating: tapping the icon at
 * position i turns icons 0 to i on and the rest off, stores that item's value and calls
 * TrySaveAnswer. DisplaySelectedIndex is the one place that paints the on/off state, and taps,
 * FillRandom and ResetVisualState all use it. Validity rests on what the assessment holds, not on
 * the icons: either an N/A answer for an optional question or any stored measurement.
 */
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Interfaces;
using ZalriNor.Models.Question;
using ZalriNor.ViewModels.Question;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ZalriNor.Constants.UI;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexIconSelectQuestionView : PelvomexBaseQuestionView
    {
        public PelvomexIconSelectQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            CreateSelectionItems();
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion) return false;

            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A") return true;

            // Any stored measurement counts as answered, whatever its value.
            var prev = ViewModel.Form.Assessment.Me(ViewModel.Question.Id);
            return prev != null;
        }

        public override void ShowNecessaryWarning()
        {
            // An untouched question gets the same prompt as one with nothing stored.
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                ShowWarning("Please select");
                return;
            }

            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A") return;

            var prev = ViewModel.Form.Assessment.Me(ViewModel.Question.Id);
            if (prev == null) ShowWarning("Please select");
        }

        void CreateSelectionItems()
        {
            // One icon per answer item, each in its own equal star-width column of a single row,
            // so the icons share the width evenly.
            for (int i = 0; i < ViewModel.Question.AnswerValueList.Items.Count; i++)
            {
                // Declared inside the loop, so each tap command captures its own item rather than
                // the last one.
                ValuePair valuePair = ViewModel.Question.AnswerValueList.Items[i] as ValuePair;
                PelvomexTintedImage image = new PelvomexTintedImage
                {
                    Source = ViewModel.Question.AnswerValueList.IconSource_OFF,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    TintColor = SeparatorColor
                };
                image.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        ImageTapped(image, valuePair);
                    })
                });
                AnswerListGrid.Children.Add(image, i, 0);
                AnswerListGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }
        }

        void ImageTapped(PelvomexTintedImage image, ValuePair valuePair)
        {
            // The grid children are added in list order and nothing else is added to the grid, so
            // the child index equals the item's position in the answer list.
            var selectedIndex = AnswerListGrid.Children.IndexOf(image);
            DisplaySelectedIndex(selectedIndex);

            ViewModel.UserHasInteractedWithTheQuestion = true;
            Data.Utils.App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, valuePair.Value); });

            TrySaveAnswer(true);
        }

        public override void FillRandom(string randomAnswer)
        {
            try
            {
                // randomAnswer is read as an icon index, and that index, not the item's value, is
                // stored as a number. A non-numeric string is logged, and base.FillRandom still
                // runs.
                int tmp = int.Parse(randomAnswer);
                DisplaySelectedIndex(tmp);
                App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, (double)tmp); });
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{GetType().Name}.FillRandom", e);
            }
            base.FillRandom(randomAnswer);
        }

        void DisplaySelectedIndex(int index)
        {
            for (int i = 0; i < AnswerListGrid.Children.Count; i++)
            {
                PelvomexTintedImage tintedImage = AnswerListGrid.Children[i] as PelvomexTintedImage;
                // Icons up to and including the index turn on; -1 turns all of them off, and an
                // index past the end turns all of them on.
                if (i <= index)
                {
                    tintedImage.Source = ViewModel.Question.AnswerValueList.IconSource_ON;
                    tintedImage.TintColor = RatingFeedbackColor;
                }
                else
                {
                    tintedImage.Source = ViewModel.Question.AnswerValueList.IconSource_OFF;
                    tintedImage.TintColor = SeparatorColor;
                }
            }
        }

        void ShowWarning(string message)
        {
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

        void NaButton_Tapped(System.Object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            // N/A is stored without repainting the icons, so a previous selection stays on screen.
            Data.Utils.App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A"); });
            TrySaveAnswer(true);
        }

        public override void Focus()
        {
            base.Focus();
            // The question has no text input, so any open keyboard is hidden.
            DependencyService.Get<IKeyboardHelper>().HideKeyboard();
        }

        public override void ResetVisualState()
        {   
            DisplaySelectedIndex(-1);
            base.ResetVisualState();
        }
    }
}
