/*
 * Plain data holder bundling a survey, its current form, a question name, the body views to show,
 * and a callback that takes the survey.
 */
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Views.Core
{
    public class DrawingPageLoad
    {
        public PelvomexSurvey Survey;
        public PelvomexForm CurrentForm;
        public string QuestionName;
        /// <summary>
        /// Defaults to front then back, and each instance gets its own list.
        /// </summary>
        public List<BodyLocation> LocationsToShow = new List<BodyLocation>() { BodyLocation.FRONT, BodyLocation.BACK };
        public Action<PelvomexSurvey> NextButtonCallback;
    }
}
