/*
 * Plain state for a glossary detail page: the selected item, its accordion entry, a list of item
 * view models and a page title, with no logic.
 */
using System.Collections.Generic;
using Syncfusion.XForms.Accordion;
using Pelvomex.Shared.Models.CareUpdate.Glossary;

namespace NAVIGATER.ViewModels
{
    public class GlossaryDetailPageViewModel
    {
        public AccordionItem AccordionItemToDisplay;

        public List<GlossaryItemViewModel> GlossaryList { get; set; }

        public string PageTitle { get; set; }

        public GlossaryItem ItemToDisplay { get; set; }
    }


}
