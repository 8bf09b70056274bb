/*
 * Wraps a glossary item for binding: the video link shows only for VideoGlossaryItem, and
 * LinkTitle is null for any other type.
 */
using Pelvomex.Shared.Models.CareUpdate.Glossary;

namespace NAVIGATER.ViewModels
{
    public class GlossaryItemViewModel
    {
        public GlossaryItem Item { get; set; }

        public bool IsVideoLinkVisible => Item is VideoGlossaryItem;

        public string LinkTitle => (Item as VideoGlossaryItem)?.LinkTitle;
    }
}
