/*
 * View models for medication screens. The page model holds the survey, the form, stop reasons and
 * a next-button callback. The grouped list classes pair a Header with their items. The row models
 * wrap either a charted medication or a BELVOLIO medication-section question. The BELVOLIO rows
 * come from a section's existing questions or from medication search results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Surveys;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaMedicationsPageViewModel
    {
        public List<AthenaMedicationStopReason> MedicationStopReasonsList;
        public bool ShouldDisplayNextButton { get; set; } = true;
        public Action<PelvomexSurvey> NextButtonCallback;
        AthenaApiData _apiData;
        public PelvomexSurvey Survey;
        public PelvomexForm Form;

        /// <summary>
        /// An explicitly set value wins, and the survey's data is the fallback; with neither, the
        /// result is null. Setting null restores the fallback.
        /// </summary>
        public AthenaApiData AthenaApiData {
            get
            {   
                if (_apiData != null)
                {
                    return _apiData;
                }
                if (Survey != null)
                {
                    return Survey.AthenaApiData;
                }

                return null;
            }
            set {
                _apiData = value;    
            }
        }
    }

    public class AthenaMedicationViewModelList : List<AthenaMedicationViewModel>
    {
        public string Header { get; set; }
        /// <summary>
        /// Returns the instance itself, so a binding can reach the items through a property
        /// alongside Header.
        /// </summary>
        public List<AthenaMedicationViewModel> List => this;

        public AthenaMedicationViewModelList(string header) : base()
        {
            Header = header;
        }
    }
    public class AthenaMedicationViewModel
    {
        public ZalriNor.Services.Athena.AthenaServiceModels.AthenaMedication Medication;
        public List<AthenaMedicationStopReason> StopReasons;

        public AthenaMedicationViewModel(ZalriNor.Services.Athena.AthenaServiceModels.AthenaMedication m)
        {
            Medication = m;
        }

        public string Name => Medication.Medication;
        /// <summary>
        /// The match is ordinal and case-sensitive on "END". A medication with no events counts as
        /// active.
        /// </summary>
        public bool IsActive => !Medication.Events.Any(e => e.Type.Equals("END", StringComparison.Ordinal)); 
        public string UnstructuredSig => Medication.UnstructuredSig;
        public bool ShowUnstructuredSig => !string.IsNullOrEmpty(UnstructuredSig);
        /// <summary>
        /// Any single event typed "HIDE" hides the medication.
        /// </summary>
        public bool ShouldDisplay => !Medication.Events.Any(e => e.Type.Equals("HIDE"));
        /// <summary>
        /// Takes the first event whose type matches "ENTER" regardless of case, and parses its date
        /// on each read. This needs an ENTER event with a parseable EventDate.
        /// </summary>
        public DateTime EnterDate => DateTime.Parse(Medication.Events.FirstOrDefault(e => e.Type.Equals("ENTER", StringComparison.OrdinalIgnoreCase)).EventDate);
    }
    public class AthenaMedicationViewModelListBELVOLIO : List<AthenaMedicationViewModelBELVOLIO>
    {
        public string Header { get; set; }
        /// <summary>
        /// Returns the instance itself, so a binding can reach the items through a property
        /// alongside Header.
        /// </summary>
        public List<AthenaMedicationViewModelBELVOLIO> List => this;

        public AthenaMedicationViewModelListBELVOLIO(string header) : base()
        {
            Header = header;
        }
    }
    public class AthenaMedicationViewModelBELVOLIO
    {
        /// <summary>
        /// Prefers the charted medication's name, then the question's name. Rows with neither show
        /// "ERROR".
        /// </summary>
        public string Name
        {
            get
            {
                if (Medication != null && Medication.Medication != null)
                {
                    return Medication.Medication;
                }
                if (Question != null && Question.Name != null)
                {
                    return Question.Name;
                }

                return "ERROR";
            }
        }
        /// <summary>
        /// The sig is read only from Question, so rows need a Question; both factory methods set
        /// one.
        /// </summary>
        public bool ShowUnstructuredSig => !string.IsNullOrEmpty(Question.Sig);
        public string UnstructuredSig => Question.Sig;

        public AthenaMedication Medication { get; set; }
        public AthenaBELVOLIOMedicationSectionQuestion Question { get; set; }
        public AthenaBELVOLIOMedicationSection CurrentSection { get; set; }

        /// <summary>
        /// Builds one row per question already in the section, and each row keeps a reference to
        /// that section.
        /// </summary>
        public static List<AthenaMedicationViewModelBELVOLIO> GetViewModels(AthenaBELVOLIOMedicationSection currentSection)
        {
            var viewModels = new List<AthenaMedicationViewModelBELVOLIO>();

            foreach (var q in currentSection.Questions)
            {
                viewModels.Add(new AthenaMedicationViewModelBELVOLIO() {
                    Question = q,
                    CurrentSection = currentSection
                });
            }

            return viewModels;
        }
        /// <summary>
        /// Each search hit gets a new question flagged NewMedication, carrying the hit's id and
        /// name. The medication is kept too, so Name comes from the search result first.
        /// </summary>
        public static List<AthenaMedicationViewModelBELVOLIO> GetViewModelsForMedicationSearchResult(AthenaBELVOLIOMedicationSection currentSection, List<AthenaMedication> medications)
        {
            var viewModels = new List<AthenaMedicationViewModelBELVOLIO>();

            foreach (var medication in medications)
            {
                var question = new AthenaBELVOLIOMedicationSectionQuestion
                {
                    Medicationid = medication.MedicationId,
                    Name = medication.Medication,
                    NewMedication = true
                };

                viewModels.Add(new AthenaMedicationViewModelBELVOLIO
                {
                    Question = question,
                    CurrentSection = currentSection,
                    Medication = medication
                });
            }

            return viewModels;
        }
    }
}
