/*
 * Lists milestone assessments whose CLASSIFICATION is exactly COMPLICATION, newest stored DATE
 * first.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using ZalriNor.Constants;
using ZalriNor.Models.Realm;

namespace ZalriNor.ViewModels.Milestones
{
    public class ComplicationMilestonesListPageViewModel : MilestoneListPageViewModel
    {
        public ComplicationMilestonesListPageViewModel() : base("Complications", "COMPLICATION")
        {
        }

        public override List<MilestoneListItemViewModel> GetModelViews()
        {
            // Sorting happens before filtering, and string.Equals is an ordinal, case-sensitive
            // match, so a stored value written in a different case is left out.
            return User.SI.GetAllSafeAssessmentsDescending(AssessmentName.MILESTONE)
                .OrderByDescending(a => 
                    DateTime.TryParse(a.MeVa("DATE"), out DateTime dateTime) ? 
                        dateTime : 
                        DateTime.MinValue
                )
                .Where(a => string.Equals(a.MeVa("CLASSIFICATION"), Classification))
                .Select(GetMilestoneListItemViewModel)
                .ToList();
        }
    }
}
