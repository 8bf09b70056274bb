/*
 * Exposes the visible glossary items, all of them or by category, as view models built fresh on
 * every property read. The constructor starts a GlossaryStore reload without waiting for it, so
 * reads made before the reload finishes see the earlier contents.
 */
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Models.CareUpdate.Glossary;

namespace NAVIGATER.ViewModels
{
    public class GlossaryMainPageViewModel
    {
        /// <summary>
        /// Visible is checked first in every list, so hidden items never appear, even under All.
        /// </summary>
        public List<GlossaryItemViewModel> All => GlossaryStore.GlossaryItems.Where(g => g.Visible).Select(g => new GlossaryItemViewModel { Item = g }).ToList();

        public List<GlossaryItemViewModel> CareTerms => GlossaryStore.GlossaryItems.Where(g => g.Visible).Where(g => g.Category == GlossaryCategories.CareTerms).Select(g => new GlossaryItemViewModel { Item = g }).ToList();

        public List<GlossaryItemViewModel> Acronyms => GlossaryStore.GlossaryItems.Where(g => g.Visible).Where(g => g.Category == GlossaryCategories.Acronyms).Select(g => new GlossaryItemViewModel { Item = g }).ToList();

        public List<GlossaryItemViewModel> MedicalPersonel => GlossaryStore.GlossaryItems.Where(g => g.Visible).Where(g => g.Category == GlossaryCategories.MedicalPersonnel).Select(g => new GlossaryItemViewModel { Item = g }).ToList();

        public GlossaryMainPageViewModel()
        {
            GlossaryStore.Reload();
        }
    }
}
