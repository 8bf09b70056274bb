/*
 * Holds an ordered list of chief complaint items, each tying an id and display text to the
 * assessments it belongs to. Add and Insert overloads accept either one assessment or a list of
 * them. GetQuestionIds and ContainsId then query the list by assessment or by id.
 */
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;

namespace ZalriNor.Models.Other
{
    public class ChiefComplaintsFeed
    {
        public List<ChiefComplaintsItem> ChiefComplaintsList = new List<ChiefComplaintsItem>();

        public void Add(string id, string text, List<AssessmentName> list)
        {
            this.ChiefComplaintsList.Add(new ChiefComplaintsItem(id, text, list));
        }

        public void Add(string id, string text, AssessmentName aName)
        {
            this.ChiefComplaintsList.Add(new ChiefComplaintsItem(id, text, new List<AssessmentName>(){ aName }));
        }
        
        public void Insert(int index, string id, string text, List<AssessmentName> list)
        {
            this.ChiefComplaintsList.Insert(index, new ChiefComplaintsItem(id, text, list));
        }

        public void Insert(int index, string id, string text, AssessmentName aName)
        {
            this.ChiefComplaintsList.Insert(index, new ChiefComplaintsItem(id, text, new List<AssessmentName>(){ aName }));
        }

        /// <summary>
        /// Places the new item just before the current last one, so the last item stays at the end.
        /// Example: [A, B, C] becomes [A, B, X, C]. The list must not be empty.
        /// </summary>
        public void InsertBeforeTheLastOne(string id, string text, List<AssessmentName> list)
        {
            this.ChiefComplaintsList.Insert(this.ChiefComplaintsList.Count - 1, new ChiefComplaintsItem(id, text, list));
        }

        /// <summary>
        /// Returns, in list order, the id of every item whose assessments include name; it returns
        /// an empty list if none match, and a repeated id appears once per item.
        /// </summary>
        public List<string> GetQuestionIds(AssessmentName name)
        {
            var list = new List<string>();
            foreach (ChiefComplaintsItem cci in this.ChiefComplaintsList)
            {
                if (cci.AssessmentNames.Contains(name))
                {
                    list.Add(cci.Id);
                }
            }
            return list;
        }

        /// <summary>
        /// Ids are compared with string Equals, so the match is exact and case-sensitive.
        /// </summary>
        public bool ContainsId(string id)
        {
            return this.ChiefComplaintsList.Any(cci => cci.Id.Equals(id));
        }
    }
}
