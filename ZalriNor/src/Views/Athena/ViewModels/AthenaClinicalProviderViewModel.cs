/*
 * Turns a clinical-provider JSON response into display rows sorted by name. Non-empty results are
 * narrowed by distance and by kind, pharmacy or person, before wrapping. The row properties format
 * the provider's fields for binding.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaClinicalProviderViewModel
    {
        #region Object model

        public static List<AthenaClinicalProviderViewModel> FromJsonToList(string json, bool pharmacy)
        {
            var container = ZalriNor.Services.Athena.AthenaServiceModels.AthenaClinicalProvidersContainer.FromJson(json);

            // Filtering runs only when the parsed list has entries; an empty list goes straight to
            // sorting.
            if (container.ClinicalProviders.Count != 0)
            {
                // The distance limit is inclusive: a provider at 10 is kept, one at 10.5 is
                // dropped.
                container.ClinicalProviders = container.ClinicalProviders.Where(cp => cp.Distance <= 10).ToList();

                // In pharmacy mode, only entries with a PharmacyType are kept. Otherwise, only
                // entries with a FirstName are kept.
                if (pharmacy)
                {
                    container.ClinicalProviders = container.ClinicalProviders.Where(cp => !string.IsNullOrEmpty(cp.PharmacyType)).ToList();
                }
                else
                {
                    container.ClinicalProviders = container.ClinicalProviders.Where(cp => !string.IsNullOrEmpty(cp.FirstName)).ToList();
                }
            }
            
            return container.ClinicalProviders.OrderBy(cp => cp.Name).Select(cp => new AthenaClinicalProviderViewModel { ClinicalProvider = cp }).ToList();
        }

        public ZalriNor.Services.Athena.AthenaServiceModels.AthenaClinicalProvider ClinicalProvider;

        public string Name => ClinicalProvider.Name;
        public string Street => ClinicalProvider.Address ?? "";
        /// <summary>
        /// Null parts become empty segments, so a null State gives "City, , Zip".
        /// </summary>
        public string Address => $"{ClinicalProvider.City}, {ClinicalProvider.State}, {ClinicalProvider.Zip}";
        public string Phone => ClinicalProvider.Phone ?? "";
        public string Distance => $"Distance: {ClinicalProvider.Distance} mi";

        #endregion
    }
}
