using System;
using System.Linq;
using System.Collections.Generic;

using ZalriNor.Constants;
using ZalriNor.Models.Realm;

namespace ZalriNor.ViewModels.Milestones
{
    /// <summary>
    /// Lists only milestones whose classification is CHANGEINCARE.
    /// </summary>
    public class ChangesInCareMilestonesListPageViewModel : MilestoneListPageViewModel
    {
        public ChangesInCareMilestonesListPageViewModel() : base("Changes in Care", "CHANGEINCARE")
        {
        }

        public override List<MilestoneListItemViewModel> GetModelViews()
        {
            // Sorted by stored DATE newest first, unparseable dates last. Equals is called on the
            // stored value, so a milestone without a classification would throw here.
            return User.SI.GetAllSafeAssessmentsDescending(AssessmentName.MILESTONE)
                .OrderByDescending(a => 
                    DateTime.TryParse(a.MeVa("DATE"), out DateTime dateTime) ? 
                        dateTime : 
                        DateTime.MinValue
                )
                .Where(a => a.MeVa("CLASSIFICATION").Equals(Classification))
                .Select(GetMilestoneListItemViewModel)
                .ToList();
        }
    }
}
