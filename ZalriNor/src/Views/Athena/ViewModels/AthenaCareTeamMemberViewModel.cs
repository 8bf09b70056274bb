/*
 * Turns a care-team JSON response into one view model per member, and each view model reads its
 * name and recipient class description straight from the wrapped member.
 */
using ZalriNor.Services.Athena.AthenaServiceModels;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaCareTeamMemberViewModel
    {
        public static List<AthenaCareTeamMemberViewModel> FromJsonToList(string json)
        {
            var container = AthenaCareTeamMemberContainer.FromJson(json);
            // The members keep the container's order, one view model each.
            return container.Members.Select(m => {
                return new AthenaCareTeamMemberViewModel
                {
                    CareTeamMember = m
                };
            }).ToList();
        }
        public AthenaCareTeamMember CareTeamMember;
        public string Name => this.CareTeamMember.Name;
        public string RecepientClass => this.CareTeamMember.RecipientClass.Description;
    }
}
