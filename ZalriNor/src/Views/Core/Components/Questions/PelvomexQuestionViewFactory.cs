/*
 * Picks the question view class for a view model from its question's QuestionType and passes that
 * same view model to the chosen view's constructor. Each case constructs a new view, so every call
 * returns a fresh instance. Unknown types produce null.
 */
using ZalriNor.Models.Question;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components.Questions;

namespace ZalriNor.Views.Core.Components.Questions
{
    public static class PelvomexQuestionViewFactory
    {
        /// <summary>
        /// The view model's Question must be non-null, since its QuestionType is read straight
        /// away.
        /// </summary>
        public static PelvomexBaseQuestionView Create(PelvomexQuestionViewViewModel viewModel)
        {
            // Only the enum value decides the view; no option or language setting of the question
            // takes part.
            switch (viewModel.Question.QuestionType)
            {
                case QuestionType.ADDRESS:
                    return new PelvomexAddressQuestionView(viewModel);
                case QuestionType.DATE:
                    return new PelvomexDateQuestionView(viewModel);
                case QuestionType.DOUBLE:
                    return new PelvomexDoubleQuestionView(viewModel);
                case QuestionType.EMAIL:
                    return new PelvomexEmailQuestionView(viewModel);
                case QuestionType.EXTENDEDTEXT:
                    return new PelvomexExtendedTextQuestionView(viewModel);
                case QuestionType.HEIGHT:
                    return new PelvomexHeightQuestionView(viewModel);
                case QuestionType.ICON_SELECT:
                    return new PelvomexIconSelectQuestionView(viewModel);
                case QuestionType.INT:
                    return new PelvomexIntQuestionView(viewModel);
                // Both list orientations map to one view class, which receives the same view model
                // either way.
                case QuestionType.LIST_VERTICAL:
                case QuestionType.LIST_HORIZONTAL:
                    return new PelvomexListQuestionView(viewModel);
                case QuestionType.MONEY:
                    return new PelvomexMoneyQuestionView(viewModel);
                case QuestionType.MONTHYEAR:
                    return new PelvomexMonthYearQuestionView(viewModel);
                case QuestionType.MULTI_SELECT:
                    return new PelvomexMultiSelectQuestionView(viewModel);
                case QuestionType.PHONE:
                    return new PelvomexPhoneQuestionView(viewModel);
                case QuestionType.SLIDER:
                    return new PelvomexSliderQuestionView(viewModel);
                case QuestionType.SSN:
                    return new PelvomexSSNQuestionView(viewModel);
                case QuestionType.TEXT:
                    return new PelvomexTextQuestionView(viewModel);
                case QuestionType.WEIGHT:
                    return new PelvomexWeightQuestionView(viewModel);
                case QuestionType.YEAR:
                    return new PelvomexYearQuestionView(viewModel);
                case QuestionType.ZIP:
                    return new PelvomexZipCodeQuestionView(viewModel);
                // Any QuestionType without a case yields null rather than an exception, so the
                // result has to be checked before it is used as a view.
                default:
                    return null;
            }
        }
    }
}
