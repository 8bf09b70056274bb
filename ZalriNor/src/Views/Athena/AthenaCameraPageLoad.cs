using System;
using ZalriNor.Surveys;

namespace ZalriNor.Views.Athena
{
    public class AthenaCameraPageLoad
    {
        public string PageTitle;
        public PelvomexSurvey Survey;
        public PelvomexForm Form;
        /// <summary>
        /// -1 means there is no limit on the number of photos.
        /// </summary>
        public int MaxPhotos = -1;
        public Action<PelvomexSurvey> NextButtonCallback;
    }
}
