/*
 * Wraps one allergy reaction for data binding, exposing its name and severity title-cased and
 * prefixed with labels; SetSeverity writes back into the wrapped reaction and raises
 * PropertyChanged so bound views refresh.
 */
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaAllergyReactionViewModel : INotifyPropertyChanged
    {
        public AthenaAllergyReaction Reaction;

        public string ReactionName => Reaction.ReactionName.ToTitleCase();
        public string Severity => Reaction.Severity.ToTitleCase() ?? "Click here to select a severity";

        public string BindingReactionName => "Name: " + ReactionName;
        public string BindingSeverity => "Severity: " + Severity;
        public AthenaAllergyReactionViewModel(AthenaAllergyReaction reaction)
        {
            Reaction = reaction;
        }

        /// <summary>
        /// Both the code and the lower-cased severity are stored on the wrapped reaction, and a
        /// null severity throws at ToLower.
        /// </summary>
        public void SetSeverity(string severity, string snomedcode)
        {
            Reaction.Severitysnomedcode = snomedcode;
            Reaction.Severity = severity.ToLower();
            OnPropertyChanged(nameof(Severity));
        }

        /// <summary>
        /// Builds one view model per reaction, keeping the input order; an empty list gives an
        /// empty result.
        /// </summary>
        public static List<AthenaAllergyReactionViewModel> GetViewModelList(List<AthenaAllergyReaction> reactions)
        {
            List<AthenaAllergyReactionViewModel> result = new List<AthenaAllergyReactionViewModel>();

            reactions.ForEach(r => { result.Add(new AthenaAllergyReactionViewModel(r)); });

            return result;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
