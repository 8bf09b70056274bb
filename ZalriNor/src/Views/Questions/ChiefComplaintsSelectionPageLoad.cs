/*
 * Holds the settings for a chief-complaints selection page: the survey, the form, a feed, a
 * callback that receives the survey and the chosen assessment names, and a selection limit that
 * defaults to one.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class ChiefComplaintsSelectionPageLoad
    {
        public Action<PelvomexSurvey, List<AssessmentName>> Callback;
        public PelvomexSurvey Survey;
        public PelvomexForm Form;
        public ChiefComplaintsFeed Feed = new ChiefComplaintsFeed();
        public int MaxSelection = 1;
    }
}
