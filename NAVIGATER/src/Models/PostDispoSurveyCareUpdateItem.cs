/*
 * Survey care-update item subtype that adds no members beyond SurveyCareUpdateItem.
 */
namespace NAVIGATER.Models
{
    public class PostDispoSurveyCareUpdateItem : SurveyCareUpdateItem
    {
        public PostDispoSurveyCareUpdateItem()
        {
        }
    }
}
