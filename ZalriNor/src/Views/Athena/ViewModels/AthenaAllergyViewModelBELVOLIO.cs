/*
 * Builds the view models for an Athena allergy section: one per allergy, and one per reaction
 * recorded against an allergy. Reaction and severity ids are turned into display names by looking
 * them up in the section's Fielddata dropdown values, so every view model keeps a reference to the
 * section as well as to its question. A question stores reactions and severities as two lists
 * matched by index, and GetViewModelList and ReactionText walk them together.
 * AthenaAllergyViewModelListBELVOLIO groups allergy view models under a header.
 */
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaAllergyReactionViewModelBELVOLIO : ObservableObject
    {
        /// <summary>
        /// The value -1 marks a reaction or severity that has not been chosen yet.
        /// </summary>
        public int ReactionId = -1;
        public int SeverityId = -1;
        public AthenaBELVOLIOAllergySectionQuestion Question;
        public AthenaBELVOLIOAllergySection CurrentSection;
        /// <summary>
        /// Each reaction dropdown entry holds the id as text at index 0 and the name at index 1.
        /// First throws when no entry matches ReactionId.
        /// </summary>
        public string ReactionName => CurrentSection.Fielddata.Allergyreactionid.Dropdownvalues.First(ar => ar[0].Equals(this.ReactionId.ToString()))[1];
        public string SeverityName {
            // An unset severity shows a prompt instead of a lookup, so a new reaction can be
            // displayed before a severity is picked.
            get {
                if (this.SeverityId != -1)
                    return this.CurrentSection.Fielddata.Severityid.Dropdownvalues.First(sv => sv.Id == this.SeverityId).Description;
                else
                    return "Please select";
            }
        }
        public string ReactionListName => $"Name: {ReactionName}";
        public string SeverityListName => $"Severity: {SeverityName}";
        public bool DisplayDeleteButton {
            get {
                // The delete button shows only for a chosen reaction that is already saved on the
                // question, not for one still being entered.
                if (this.ReactionId == -1)
                    return false;
                if (this.Question.Allergyreactionid != null && this.Question.Allergyreactionid.Contains(this.ReactionId))
                    return true;
                return false;
            }
        }
        public AthenaAllergyReactionViewModelBELVOLIO(AthenaBELVOLIOAllergySection currentSection, AthenaBELVOLIOAllergySectionQuestion question)
        {
            this.CurrentSection = currentSection;
            this.Question = question;
        }
        public void SetSeverity(int severityId)
        {
            this.SeverityId = severityId;
            // This raises a change for SeverityName so a bound label picks up the new description.
            this.OnPropertyChanged("SeverityName");
        }
        public static ObservableCollection<AthenaAllergyReactionViewModelBELVOLIO> GetViewModelList(AthenaBELVOLIOAllergySection currentSection, AthenaBELVOLIOAllergySectionQuestion question)
        {
            ObservableCollection<AthenaAllergyReactionViewModelBELVOLIO> list = new ObservableCollection<AthenaAllergyReactionViewModelBELVOLIO>();
            if (question.Allergyreactionid != null) {
                // Allergyreactionid and Severityid are parallel lists. Null reactions are skipped,
                // and the severity at the same index must have a value or .Value throws. Example:
                // reactions [5, null, 7] with severities [1, null, 2] give two view models, (5, 1)
                // and (7, 2).
                for (int i = 0; i < question.Allergyreactionid.Count; i++) {
                    if (question.Allergyreactionid[i].HasValue) {
                        list.Add(new AthenaAllergyReactionViewModelBELVOLIO(currentSection, question)
                        {
                            ReactionId = question.Allergyreactionid[i].Value,
                            SeverityId = question.Severityid[i].Value
                        });
                    }
                }
            }
            return list;
        }
    }
    public class AthenaAllergyViewModelBELVOLIO : ObservableObject
    {
        public AthenaBELVOLIOAllergySectionQuestion Question { get; set; }
        public AthenaBELVOLIOAllergySection CurrentSection { get; set; }
        private ObservableCollection<AthenaAllergyReactionViewModelBELVOLIO> reactionListItemsSource;
        public ObservableCollection<AthenaAllergyReactionViewModelBELVOLIO> ReactionListItemsSource {
            get => this.reactionListItemsSource;
            set {
                this.reactionListItemsSource = value;
                this.OnPropertyChanged(nameof(ReactionListItemsSource));
            }
        }
        public string Name => this.Question.Name.ToTitleCase();
        public string ReactionText {
            get {
                string str = "";
                if (this.Question.Allergyreactionid != null) {
                    for (int a = 0; a < this.Question.Allergyreactionid.Count; a++) {
                        // As in GetViewModelList, null reaction entries are skipped.
                        if (!this.Question.Allergyreactionid[a].HasValue)
                            continue;
                        var reactionid = this.Question.Allergyreactionid[a].Value;
                        var severityid = this.Question.Severityid[a].Value;
                        // These lookups use FirstOrDefault, so an id with no dropdown entry gives
                        // a null name here instead of throwing.
                        var reactionName = this.CurrentSection.Fielddata.Allergyreactionid.Dropdownvalues.FirstOrDefault(re => re[0] == reactionid.ToString())?[1];
                        var severityName = this.CurrentSection.Fielddata.Severityid.Dropdownvalues.FirstOrDefault(s => s.Id == severityid)?.Description;
                        str = str + reactionName.ToTitleCase() + " (" + severityName.ToTitleCase() + "), ";
                    }
                }
                // Each pair adds "Name (Severity), ", and the trailing separator is trimmed. For
                // example, reactions Hives/Mild and Rash/Severe, already in title case, give
                // "Hives (Mild), Rash (Severe)". With no reactions the result is empty.
                return (str.Trim(new char[] { ' ', ',' }) ?? "");
            }
        }
        public static List<AthenaAllergyViewModelBELVOLIO> GetViewModels(AthenaBELVOLIOAllergySection currentSection)
        {
            List<AthenaAllergyViewModelBELVOLIO> list = new List<AthenaAllergyViewModelBELVOLIO>();
            // One view model is made per question in the section, in the section's order.
            foreach (var question in currentSection.Questions) {
                list.Add(new AthenaAllergyViewModelBELVOLIO
                {
                    Question = question,
                    CurrentSection = currentSection
                });
            }
            return list;
        }
        public static List<AthenaAllergyViewModelBELVOLIO> GetViewModels(AthenaBELVOLIOAllergySection currentSection, List<AthenaAllergy> allergies)
        {
            var list = new List<AthenaAllergyViewModelBELVOLIO>();
            foreach (var allergy in allergies) {
                // Each allergy gets a new question that carries only its allergen name and id,
                // paired with the given section for lookups.
                var q = new AthenaBELVOLIOAllergySectionQuestion
                {
                    Name = allergy.AllergenName,
                    Allergyid = allergy.AllergyId
                };
                list.Add(new AthenaAllergyViewModelBELVOLIO
                {
                    Question = q,
                    CurrentSection = currentSection
                });
            }
            return list;
        }
    }
    public class AthenaAllergyViewModelListBELVOLIO : List<AthenaAllergyViewModelBELVOLIO>
    {
        public string Header { get; set; }
        /// <summary>
        /// List returns this same instance, not a copy, so changes made through it change the
        /// group.
        /// </summary>
        public List<AthenaAllergyViewModelBELVOLIO> List { get => this; }
        public AthenaAllergyViewModelListBELVOLIO(string header)
        {
            this.Header = header;
        }
    }
}
