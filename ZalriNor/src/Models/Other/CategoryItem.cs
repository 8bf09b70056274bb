using System.Collections.Generic;

namespace ZalriNor.Models.Other
{
    /// <summary>
    /// A named group of forms on the assessment selection page.
    /// </summary>
    public class CategoryItem
    {
        public string CategoryName;
        public List<FormItem> FormItems = new List<FormItem>();
    }
}
