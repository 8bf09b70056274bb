/*
 * Abstract base for survey flows: a subclass gets the INavigation at construction, implements
 * Start, shares a questionnaire view model factory, and can report back through ExitCallback.
 * Static properties classify the signed-in user by tenant claims as clinic or remote.
 * GetNextAssessmentName, which is marked obsolete, picks the form after the last completed one.
 */
using System;
using System.Linq;
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public abstract class FlowProcessor
    {
        protected readonly INavigation Navigation;
        /// <summary>
        /// This is public and settable, so whoever creates a flow assigns it; the base class itself
        /// never calls it.
        /// </summary>
        public Action<PelvomexSurvey> ExitCallback;
        protected readonly QuestionnairePageViewModelFactory CommonViewModelFactory = new QuestionnairePageViewModelFactory();

        public abstract void Start(PelvomexSurvey survey);

        protected FlowProcessor(INavigation navigation)
        {
            Navigation = navigation;
        }

        [Obsolete]
        public virtual void GoToNext(PelvomexSurvey survey)
        {
        }

        [Obsolete]
        protected static AssessmentName GetNextAssessmentName(PelvomexSurvey survey)
        {
            // Picks from SelectedForms by the last completed form. With [A, B, C], no completed
            // form gives A, B completed gives C, and C completed gives IGNORE. A completed form
            // with an empty selection also gives IGNORE. A last form that is not in the list gives
            // index -1 and so the first form, and no completed form with an empty list makes First
            // throw.
            var nextAssessmentName = AssessmentName.IGNORE;
            
            var lastAssessmentForm = survey.CompletedForms.LastOrDefault();
            if (lastAssessmentForm != null)
            {
                var lastAssessmentName = lastAssessmentForm.Assessment.AssessmentName;
                if (survey.SelectedForms.Count != 0)
                {
                    var currentIndex = survey.SelectedForms.IndexOf(lastAssessmentName);
                    
                    if (currentIndex != survey.SelectedForms.Count - 1)
                    {
                        nextAssessmentName = survey.SelectedForms[currentIndex + 1];
                    }
                }
            }
            else
            {
                nextAssessmentName = survey.SelectedForms.First();
            }
            
            return nextAssessmentName;
        }

        protected static bool IsQuavaniaClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString());
        
        /// <summary>
        /// Each remote check needs its claim to be true and the matching clinic check to be false,
        /// so a user who matches both counts only as clinic.
        /// </summary>
        protected static bool IsQuavaniaRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/quavania-user") && !IsQuavaniaClinic;
        
        protected static bool IsAlderexClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.SysaDex.ToString());
        
        protected static bool IsAlderexRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/alderex-user") && !IsAlderexClinic;
        
        protected static bool IsCalroDorClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.RalviVo.ToString());
        
        /// <summary>
        /// The CalroDor remote check reads the beltenia-user claim.
        /// </summary>
        protected static bool IsCalroDorRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/beltenia-user") && !IsCalroDorClinic;
        
        protected static bool IsEvriRenClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.EvriRen.ToString());
        
        protected static bool IsEvriRenRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/evriren-user") && !IsEvriRenClinic;
        
        protected static bool IsPreviewClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Preview.ToString());
        
        protected static bool IsPreviewRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/athena-preview-user") && !IsPreviewClinic;
        
        protected static bool IsTelmedexClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Telmedex.ToString());
        
        protected static bool IsTelmedexRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/telmedex-user") && !IsTelmedexClinic;

        protected static bool IsPreview => IsPreviewClinic || IsPreviewRemote;

        /// <summary>
        /// True when any tenant's clinic check matches, and IsRemote works the same way for the
        /// remote checks. Each read re-evaluates the claims on User.SI.
        /// </summary>
        protected static bool IsClinic => IsTelmedexClinic || IsPreviewClinic || IsEvriRenClinic || IsCalroDorClinic || IsAlderexClinic || IsQuavaniaClinic;
        
        protected static bool IsRemote => IsTelmedexRemote || IsPreviewRemote || IsEvriRenRemote || IsCalroDorRemote || IsAlderexRemote || IsQuavaniaRemote;
    }
}
