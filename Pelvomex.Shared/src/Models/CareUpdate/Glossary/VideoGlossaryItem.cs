/*
 * Adds a link title and a URL string to the base glossary item.
 */
namespace Pelvomex.Shared.Models.CareUpdate.Glossary
{
    public class VideoGlossaryItem : GlossaryItem
    {
        public string LinkTitle { get; set; }
        public string URL { get; set; }
    }
}
