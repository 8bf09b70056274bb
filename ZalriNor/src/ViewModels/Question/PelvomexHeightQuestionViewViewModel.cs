/*
 * Holds two independent flags that choose whether a height question shows the Cm container or the
 * FtIn container. Nothing here keeps them exclusive, so callers set each flag themselves.
 */
using ZalriNor.Surveys;
using ZalriNor.Models.Question;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexHeightQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        private bool isCmContainerVisible;

        /// <summary>
        /// Starts true, so the FtIn container is shown by default while the Cm container starts
        /// hidden.
        /// </summary>
        private bool isFtInContainerVisible = true;

        public bool IsCmContainerVisible
        {
            get
            {
                return isCmContainerVisible;
            }
            set
            {
                this.SetProperty(ref isCmContainerVisible, value);
            }
        }

        public bool IsFtInContainerVisible
        {
            get
            {
                return isFtInContainerVisible;
            }
            set
            {
                this.SetProperty(ref isFtInContainerVisible, value);
            }
        }

        public PelvomexHeightQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey)
        {

        }
    }
}
