/*
 * Lists every milestone assessment, newest stored DATE first, with no classification filter.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using ZalriNor.Constants;
using ZalriNor.Models.Realm;

namespace ZalriNor.ViewModels.Milestones
{
    public class AllMilestonesListPageViewModel : MilestoneListPageViewModel
    {
        /// <summary>
        /// The base gets a null classification, so milestones added from this list start
        /// unclassified.
        /// </summary>
        public AllMilestonesListPageViewModel() : base("All Milestones", null)
        {
        }

        public override List<MilestoneListItemViewModel> GetModelViews()
        {
            // A DATE that fails to parse sorts as DateTime.MinValue, which places it after all
            // dated milestones.
            return User.SI.GetAllSafeAssessmentsDescending(AssessmentName.MILESTONE)
                .OrderByDescending(a =>
                    DateTime.TryParse(a.MeVa("DATE"), out DateTime dateTime) ?
                        dateTime :
                        DateTime.MinValue
                )
                .Select(GetMilestoneListItemViewModel)
                .ToList();
        }
    }
}
