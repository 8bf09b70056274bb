/*
 * A form question answered by dragging a Syncfusion range slider whose position is an answer
 * index, with a label for the chosen answer and an N/A button. The constructor restores a stored
 * integer into the slider and label, or shows -- when none parses. Touching the thumb marks the
 * question as interacted with and refreshes the label, and releasing it calls TrySaveAnswer.
 * SaveEntry maps the slider index through GetAnswerValueByAnswerIndex and passes that value as
 * text to Assessment.UM, while N/A is passed to UM directly.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components;
using Plugin.LocalNotifications;
using Syncfusion.SfRangeSlider.XForms;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexSliderQuestionView : PelvomexBaseQuestionView
    {

        public PelvomexSliderQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();

            // -1 marks that no usable stored value exists. It stays -1 when the MeVa string does
            // not parse as an int (for example N/A, null or 2.5), and a stored -1 is read the same
            // way.
            int measurement = -1;

            try
            {
                measurement = int.Parse(ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id));
            }
            catch
            {
                // Uninitialized
            }


            if (measurement != -1)
            {
                SliderValueLabel.TextColor = UI.PelvomexBlue;
                SliderValueLabel.Text = (ViewModel.Question.Options.SliderValueFormatter != null)
                    ? ViewModel.Question.Options.SliderValueFormatter(measurement)
                    : ViewModel.Question.GetAnswerTextByIndex(Constants.LANG.EN, measurement);
                // The stored number goes to the formatter and to Slider.Value unchanged; with no
                // formatter, it is also the index for the English answer text.
                Slider.Value = measurement;
            }
            else
            {
                SliderValueLabel.TextColor = UI.PlaceholderColor;
                SliderValueLabel.Text = "--";
                Slider.Value = 0;
            }
        }

        /// <summary>
        /// Once the user has interacted, every path returns true, so the N/A branch does not change
        /// the result.
        /// </summary>
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }

            if (!ViewModel.Question.Options.Mandatory)
            {
                if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
                {
                    return true;
                }
            }
            return true;
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
                {
                    return;
                }
            }

            // Only a lack of interaction produces a warning, and an optional question whose stored
            // value is N/A gets none even then.
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                ShowWarning("Please select a value");
            }
        }

        private void Slider_ThumbTouchDown(object sender, DragThumbEventArgs e)
        {
            // The flag is set first so that the IsValid call below passes and the warning is
            // cleared.
            ViewModel.UserHasInteractedWithTheQuestion = true;
            UpdateLabelText();
            if (IsValid() == false)
            {
                ShowNecessaryWarning();
                return;
            }
            ClearWarning();
        }

        private void Slider_ThumbTouchUp(object sender, DragThumbEventArgs e)
        {
            TrySaveAnswer(true);
        }

        void Slider_ValueChanging(object sender, ValueEventArgs e)
        {
            UpdateLabelText();
        }

        void UpdateLabelText()
        {
            // The formatter receives the answer value at the current index, while the fallback
            // text is looked up by the index itself in the view model's language.
            var val = ViewModel.Question.GetAnswerValueByAnswerIndex((int)Slider.Value);
            SliderValueLabel.TextColor = UI.PelvomexBlue;
            SliderValueLabel.Text = (ViewModel.Question.Options.SliderValueFormatter != null)
                ? ViewModel.Question.Options.SliderValueFormatter(val)
                : ViewModel.Question.GetAnswerTextByIndex(ViewModel.Language, (int)Slider.Value);
        }

        protected override void SaveEntry()
        {
            // Slider.Value is truncated to an int index (2.7 becomes 2), and the answer value at
            // that index is stored as the text of a double.
            double answerValue = ViewModel.Question.GetAnswerValueByAnswerIndex((int)Slider.Value);
            Data.Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, answerValue.ToString());
            });
        }
        public override void FillRandom(string randomAnswer)
        {
            try
            {
                // randomAnswer is taken as a slider position; a parse failure is logged, and
                // base.FillRandom still runs afterwards.
                double a = double.Parse(randomAnswer);
                Slider.Value = a;
                UpdateLabelText();
                SaveEntry();
            }
            catch(Exception ex) 
            {
                EventLogger.TrackError($"{GetType().Name}.FillRandom", ex);
            }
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

        private void NaButton_Tapped(object sender, EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            // The slider is parked at 0 while the label shows N/A. N/A is passed to UM here
            // because SaveEntry would pass the answer value for index 0 instead.
            Slider.Value = 0;
            SliderValueLabel.TextColor = UI.PelvomexBlue;
            SliderValueLabel.Text = "N/A";
            Data.Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A");
            });
            TrySaveAnswer(true);
        }

        public override void Focus()
        {
            base.Focus();
            // The slider takes no typed input, so the keyboard is hidden when this question gets
            // focus.
            DependencyService.Get<IKeyboardHelper>().HideKeyboard();
        }

        public override void ResetVisualState()
        {
            SliderValueLabel.TextColor = UI.PlaceholderColor;
            SliderValueLabel.Text = "--";
            Slider.Value = 0;
            base.ResetVisualState();
        }
    }
}
