/*
 * Builds the view model behind a questionnaire page from an assessment name, a survey and a
 * next-button callback; none of them is optional here.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;

namespace ZalriNor.Interfaces
{
    public interface IQuestionnairePageViewModelFactory
    {
        QuestionnairePageViewModel Create(AssessmentName assessmentName, PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback);
    }
}
