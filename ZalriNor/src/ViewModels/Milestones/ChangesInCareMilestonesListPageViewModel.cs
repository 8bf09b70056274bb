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
            // Sorted by stored DATE newest first, unparseable dates last. A milestone without a
            // classification is simply left out of the list.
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
