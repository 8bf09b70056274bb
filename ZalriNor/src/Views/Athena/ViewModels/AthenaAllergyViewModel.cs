/*
 * Wraps an allergy for data binding and turns its raw fields into display text, with prompt text
 * standing in when the onset date or note is empty. SetNote and SetOnsetDate write to the wrapped
 * allergy and raise PropertyChanged with the matching property name, so a bound view re-reads the
 * text. GetViewModels builds a list of these wrappers sorted by allergen name.
 */
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaAllergyViewModel : INotifyPropertyChanged
    {
        public AthenaAllergy Allergy { get; set; }

        public string Name => Allergy.AllergenName.ToTitleCase();
        /// <summary>
        /// Joins the reaction names with ", " and then trims the trailing separator, for example
        /// "hives", "rash" gives "hives, rash, ", then "hives, rash," and then "hives, rash" before
        /// title-casing; no reactions give an empty string.
        /// </summary>
        public string ReactionText 
        { 
            get 
            {
                string result = "";

                foreach(AthenaAllergyReaction reaction in Allergy.Reactions)
                {
                    result +=  reaction.ReactionName + ", ";
                }

                return  (result.Trim(' ').Trim(',') ?? "").ToTitleCase();
            } 
        }
        public string OnsetDate => string.IsNullOrEmpty(Allergy.OnsetDate) ? "Please click here to set the onset date": Allergy.OnsetDate;
        public string Note => !string.IsNullOrEmpty(Allergy.Note) ? Allergy.Note: "Please click here to enter note";
        /// <summary>
        /// Any non-empty deactivation date counts as inactive, whatever its value.
        /// </summary>
        public string IsActiveText => !string.IsNullOrEmpty(Allergy.DeactivateDate)? "Inactive": "Active";

        public void SetNote(string note)
        {
            Allergy.Note = note;
            OnPropertyChanged("Note");
        }

        public void SetOnsetDate(string date)
        {
            Allergy.OnsetDate = date;
            OnPropertyChanged("OnsetDate");
        }

        /// <summary>
        /// Sorting uses the default string comparer on AllergenName, ascending, so the result does
        /// not follow the input order.
        /// </summary>
        public static List<AthenaAllergyViewModel> GetViewModels(List<AthenaAllergy> list)
        {
            List<AthenaAllergyViewModel> result = new List<AthenaAllergyViewModel>();

            list.OrderBy(a => a.AllergenName).ForEach(aa => {
                result.Add(new AthenaAllergyViewModel() { Allergy = aa});
             });

            return result;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
