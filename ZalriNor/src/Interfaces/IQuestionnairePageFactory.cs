/*
 * Builds a QuestionnairePage for an assessment. The survey, next-button callback, pin and
 * impersonation token are all optional and default to null.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Interfaces
{
    public interface IQuestionnairePageFactory
    {
        QuestionnairePage Create(AssessmentName assessmentName, PelvomexSurvey survey = null, Action<QuestionnairePage> nextButtonCallback = null, string pin = null, PelvomexToken impersonationToken = null);
    }
}
