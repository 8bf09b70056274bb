/*
 * A bindable holder with a single string property, URL.
 */
namespace ZalriNor.Models.Other
{
    public class EmailAddressItem
    {
        public string URL { get; set; }
    }
}
