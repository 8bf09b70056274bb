/*
 * A base name-value pair of strings, extended by the assessment and user attribute types.
 */
namespace Pelvomex.Shared.Models.Response.Abstract
{
    public class AttributeBaseResponse
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
