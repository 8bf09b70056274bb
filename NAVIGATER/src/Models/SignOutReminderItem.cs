/*
 * Care-update item that carries another CareUpdateItem, set at construction, in its public Item
 * field.
 */
using Pelvomex.Shared.Models.CareUpdate;

namespace NAVIGATER.Models
{
    public class SignOutReminderItem : CareUpdateItem
    {
        public CareUpdateItem Item;
        public SignOutReminderItem(CareUpdateItem item)
        {
            Item = item;
        }
    }
}
