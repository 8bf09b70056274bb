/*
 * Tracks which of three display states a date question shows: a not-applicable label, a
 * placeholder label, or the date controls. The two label flags are settable, and the date group is
 * derived from them, so each flag setter also raises a change for IsDateGroupVisible to keep
 * bindings on the derived value current.
 */
using ZalriNor.Surveys;
using ZalriNor.Models.Question;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexDateQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        private bool isPlaceholderLabelVisible = true;

        private bool isNaLabelVisible;

        public bool IsNaLabelVisible
        {
            get
            {
                return isNaLabelVisible;
            }
            set
            {
                this.SetProperty(ref isNaLabelVisible, value);
                this.OnPropertyChanged("IsDateGroupVisible");
            }
        }

        public bool IsPlaceholderLabelVisible
        {
            get
            {
                return isPlaceholderLabelVisible;
            }
            set
            {
                this.SetProperty(ref isPlaceholderLabelVisible, value);
                this.OnPropertyChanged("IsDateGroupVisible");
            }
        }

        public bool IsDateGroupVisible
        {
            get
            {
                // The date group shows only when both labels are hidden; since the placeholder
                // flag starts true, the group starts hidden.
                return !IsNaLabelVisible && !IsPlaceholderLabelVisible;
            }
        }

        public PelvomexDateQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey)
        {

        }
    }
}
