/*
 * Care-update item extended with a subtitle and question id; the subtitle counts as visible only
 * when it is non-empty.
 */
using Pelvomex.Shared.Models.CareUpdate;

namespace NAVIGATER.Models
{
    public class SurveyCareUpdateItem : CareUpdateItem
    {
        public string SubTitle { get; set; }
        public string QuestionId { get; set; }

        /// <summary>
        /// False for both a null and an empty SubTitle.
        /// </summary>
        public bool IsSubtitleVisible
        {
            get { return !string.IsNullOrEmpty(SubTitle); }
        }

        public SurveyCareUpdateItem()
        {
        }
    }
}
