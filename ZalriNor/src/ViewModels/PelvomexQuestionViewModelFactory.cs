/*
 * Chooses a view model for a survey question from its QuestionType, passing the question, form and
 * survey unchanged to the constructor. Types with their own behaviour get a dedicated subclass.
 * EMAIL, INT, both list layouts, MONEY, both text types, YEAR and ZIP fall back to the base
 * PelvomexQuestionViewViewModel. A QuestionType without a case returns null, so callers must check
 * the result before binding it.
 */
using ZalriNor.Models.Question;
using ZalriNor.Surveys;
using ZalriNor.ViewModels.Question;

namespace ZalriNor.ViewModels
{
    public static class PelvomexQuestionViewModelFactory
    {
        public static PelvomexQuestionViewViewModel Create(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey)
        {
            // The question is dereferenced here, so a null question throws before any view model
            // is built.
            switch (question.QuestionType)
            {
                case QuestionType.ADDRESS:
                    return new PelvomexAddressQuestionViewViewModel(question, form, survey);
                case QuestionType.DATE:
                    return new PelvomexDateQuestionViewViewModel(question, form, survey);
                case QuestionType.DOUBLE:                    
                    return new PelvomexDoubleQuestionViewViewModel(question, form, survey);

                case QuestionType.EMAIL:                    
                    return new PelvomexQuestionViewViewModel(question, form, survey);                    
                
                case QuestionType.HEIGHT:
                    return new PelvomexHeightQuestionViewViewModel(question, form, survey);

                case QuestionType.ICON_SELECT:
                    return new PelvomexIconSelectQuestionViewViewModel(question, form, survey);

                case QuestionType.INT:                    
                    return new PelvomexQuestionViewViewModel(question, form, survey);

                // Horizontal and vertical lists share one view model; any difference in
                // orientation is left to the view.
                case QuestionType.LIST_VERTICAL:
                case QuestionType.LIST_HORIZONTAL:                    
                    return new PelvomexQuestionViewViewModel(question, form, survey);

                case QuestionType.MONEY:
                    return new PelvomexQuestionViewViewModel(question, form, survey);

                // A month-and-year question reuses the full date view model instead of a type of
                // its own.
                case QuestionType.MONTHYEAR:
                    return new PelvomexDateQuestionViewViewModel(question, form, survey);

                case QuestionType.MULTI_SELECT:
                    return new PelvomexMultiSelectQuestionViewViewModel(question, form, survey);

                case QuestionType.PHONE:
                    return new PelvomexPhoneQuestionViewViewModel(question, form, survey);

                case QuestionType.SLIDER:
                    return new PelvomexSliderQuestionViewViewModel(question, form, survey);

                case QuestionType.SSN:
                    return new PelvomexSSNQuestionViewViewModel(question, form, survey);

                // Extended and plain text use the same generic view model, like the other
                // text-entry types listed here.
                case QuestionType.EXTENDEDTEXT:
                case QuestionType.TEXT:                    
                    return new PelvomexQuestionViewViewModel(question, form, survey);

                case QuestionType.WEIGHT:
                    return new PelvomexWeightQuestionViewViewModel(question, form, survey);

                case QuestionType.YEAR:                    
                    return new PelvomexQuestionViewViewModel(question, form, survey);

                case QuestionType.ZIP:
                    return new PelvomexQuestionViewViewModel(question, form, survey);
            }

            // This is reached by any QuestionType value that has no case above, including values
            // added to the enum later.
            return null;
        }
    }
}
