/*
 * Applies the patient's answers back onto a section container. CleanUpSectionsUsingFilterQuestions
 * reads the filter form, whose option ids come from AthenaBELVOLIOFilterQuestionHandler, and
 * strips details from surgical and family items the patient did not select; it does nothing when
 * that form is absent. UpdateAthenaBELVOLIOContainer fills the social and OBGYN sections from
 * their own forms and removes null entries from the allergy, surgical and vaccination lists.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena.HealthHistoryForms.Vaccination;

namespace ZalriNor.Views.Athena.HealthHistoryForms
{
    public static class AthenaBELVOLIOTools
    {
        public static void CleanUpSectionsUsingFilterQuestions(PelvomexSurvey survey, AthenaBELVOLIOSectionContainer container)
        {
            var filterForm = survey.GetForm(AssessmentName.ATHENA_BELVOLIO_FILTER);
            if (filterForm != null)
            {
                foreach (var surgicalSection in container.Sections.Where(s => s.Type.Equals("SURGICAL")))
                {
                    // remove surgery dates from questions that our patient didn't check
                    var ss = surgicalSection as AthenaBELVOLIOSurgicalSection;
                    foreach (var question in ss.Questions)
                    {
                        // The id is rebuilt exactly as the filter handler built its option. MeVaDo
                        // is called with 0 as its second argument, and a result of 0 counts as not
                        // selected.
                        if (filterForm.Assessment.MeVaDo(AthenaBELVOLIOConstants.QuestionPrefix + surgicalSection.Type + "M" + question.Portalformquestionid, 0) == 0)
                        {
                            // Fields is created when it is missing, so Default can be set to "N"
                            // for every unselected surgery, including ones that had no fields.
                            question.Fields ??= new AthenaBELVOLIOSurgicalSectionFields();
                            question.Fields.Surgerydate?.Clear();
                            question.Fields.Default = "N";
                        }
                    }
                }

                foreach (var familyHistorySection in container.Sections.Where(s => s.Type.Equals("FAMILY")))
                {
                    // remove age debut list
                    var fhs = familyHistorySection as AthenaBELVOLIOFamilyHistorySection;
                    foreach (var question in fhs.Questions)
                    {
                        if (filterForm.Assessment.MeVaDo(AthenaBELVOLIOConstants.QuestionPrefix + familyHistorySection.Type + "M" + question.Portalformquestionid, 0) == 0)
                        {
                            // A family item whose Fields is null keeps it null; only an existing
                            // collection is emptied.
                            question.Fields?.Clear();
                        }
                    }
                }
            }
            
        }
        public static void UpdateAthenaBELVOLIOContainer(PelvomexSurvey survey, AthenaBELVOLIOSectionContainer container)
        {
            // Social section
            var socialForm = survey.GetForm(AssessmentName.ATHENA_BELVOLIO_SOCIAL);
            // FirstOrDefault means only the first SOCIAL section is filled, and nothing happens
            // unless both the form and the section exist; the OBGYN step below works the same way.
            var socialSection = container.Sections.FirstOrDefault(s => s.Type.Equals("SOCIAL"));
            if (socialForm != null && socialSection != null)
            {
                (socialSection as AthenaBELVOLIOSocialSection).FillSectionFromForm(socialForm);
            }

            // OBGYN section
            var obgynForm = survey.GetForm(AssessmentName.ATHENA_BELVOLIO_OBGYN);
            var obgynSection = container.Sections.FirstOrDefault(s => s.Type.Equals("OBGYN"));
            if (obgynForm != null && obgynSection != null)
            {
                (obgynSection as AthenaBELVOLIOObgynSection).FillSectionFromForm(obgynForm);
            }

            // Allergy section
            var allergySection = container.Sections.FirstOrDefault(s => s.Type.Equals("ALLERGY"));
            if (allergySection != null)
            {
                var ahs = allergySection as AthenaBELVOLIOAllergySection;
                // clean up null elements
                foreach (var question in ahs.Questions)
                {
                    // The two lists are cleaned only when both are non-null; if either one is
                    // null, neither list is touched for that question.
                    if (question.Allergyreactionid != null && question.Severityid != null)
                    {
                        question.Allergyreactionid.RemoveAll(arid => arid == null);
                        question.Severityid.RemoveAll(sid => sid == null);
                    }
                }
            }

            // Surgical section
            foreach (var surgicalSection in container.Sections.Where(s => s.Type.Equals("SURGICAL")))
            {
                // Unlike the allergy and vaccination steps, this loop cleans every SURGICAL
                // section, not just the first one.
                var ss = surgicalSection as AthenaBELVOLIOSurgicalSection;
                // clean up null elements
                foreach (var question in ss.Questions)
                {
                    // Null-conditional access skips questions that have no fields or no date list.
                    question.Fields?.Surgerydate?.RemoveAll(surgerydate => surgerydate == null);
                }
            }

            // Vaccination section
            var vaccinationSection = container.Sections.FirstOrDefault(s => s.Type.Equals("VACCINATION"));
            // Only the first VACCINATION section is cleaned; its Administered lists lose their
            // null entries the same way the surgery dates do.
            if (vaccinationSection != null)
            {
                var vs = vaccinationSection as AthenaBELVOLIOVaccinationSection;
                // clean up null elements
                foreach (var question in vs.Questions)
                {
                    question.Fields?.Administered?.RemoveAll(surgerydate => surgerydate == null);
                }
            }
        }
    }
}
