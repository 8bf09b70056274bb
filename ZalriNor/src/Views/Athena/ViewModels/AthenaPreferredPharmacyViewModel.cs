/*
 * Turns a preferred-pharmacy JSON response into display rows sorted by clinical provider name.
 * Each row formats the pharmacy's name, street, city line, phone and default flag for binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaPreferredPharmacyViewModel
    {
        #region Object model

        public static List<AthenaPreferredPharmacyViewModel> FromJsonToList(string json)
        {
            var container = ZalriNor.Services.Athena.AthenaServiceModels.AthenaPreferredPharmacyContainer.FromJson(json);
            // No filtering is applied; every parsed pharmacy is wrapped.
            return container.Pharmacies.OrderBy(cp => cp.Clinicalprovidername).Select(cp => new AthenaPreferredPharmacyViewModel { Pharmacy = cp }).ToList();
            
        }

        public ZalriNor.Services.Athena.AthenaServiceModels.AthenaPreferredPharmacy Pharmacy;

        public string Name => Pharmacy.Clinicalprovidername;
        public string Street => Pharmacy.Address1 ?? "";
        /// <summary>
        /// String concatenation turns null parts into empty text, so a null State gives "City, ,
        /// Zip".
        /// </summary>
        public string Address => Pharmacy.City + ", " + Pharmacy.State + ", " + Pharmacy.Zip;
        public string Phone => Pharmacy.Phonenumber ?? "";
        /// <summary>
        /// Nullable, so a response without the flag stays null instead of reading as false.
        /// </summary>
        public bool? IsDefaultPharmacy => Pharmacy.Defaultpharmacy;
 
        #endregion
    }
}
