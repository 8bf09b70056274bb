/*
 * Pairs a stored Dose with its FdaNdcProduct record to supply display text for a medication list:
 * name, form, labeler, strength string and date range. A view model can also wrap a bare product;
 * then it has no Dose and StillTaking is false. GetStillTakingDistinctList builds view models for
 * doses, keeps those with no end date and drops repeats of the same product through the comparer
 * declared alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;

namespace ZalriNor.Models.Other
{
    /// <summary>
    /// Two view models are equal when their products share a productId, whatever their doses; the
    /// hash uses the same field, so Distinct groups them consistently.
    /// </summary>
    public class DoseWithProductViewModelEqualityComparer : IEqualityComparer<DoseWithProductViewModel>
    {
        public bool Equals(DoseWithProductViewModel x, DoseWithProductViewModel y)
        {
            return x.Product.productId == y.Product.productId;
        }

        public int GetHashCode(DoseWithProductViewModel obj)
        {
            return obj.Product.productId.GetHashCode();
        }
    }

    public class DoseWithProductViewModel
    {
        public Models.Realm.Dose Dose { get; set; }
        public FdaNdcProduct Product { get; set; }

        public string DisplayName => Product.proprietaryName.ToLower().ToTitleCase();
        
        public string DosageFormName => Product.dosageFormName;
        public string LabelerName => Product.labelerName;
        public string DoseInfo => Product.dosageFormName + " " + DoseString;

        /// <summary>
        /// An ongoing dose shows only its start date; a finished one shows the start and end dates
        /// joined by " - ".
        /// </summary>
        public string DateSpanText
        {
            get
            {
                if (this.StillTaking)
                {
                    return this.Dose.StartDate.ToHumanDateString();
                }
                else
                {
                    return this.Dose.StartDate.ToHumanDateString() + " - " + this.Dose.EndDate.Value.ToHumanDateString();
                }
            }
        }

        public string DoseString
        {
            get
            {
                // The strength and unit fields are parallel semicolon-separated lists, paired by
                // position. Example: strengths "10; 5" and units "mg; mg" give "10mg, 5mg".
                var actives = this.Product.activeNumeratorStrength.Split(';');
                var activeUnits = this.Product.activeIngredUnit.Split(';');
                var full = "";

                for (int i = 0; i < actives.Length; i++)
                {
                    full += actives[i].Trim() + activeUnits[i].Trim();
                    if (i < actives.Length - 1)
                    {
                        full += ", ";
                    }
                }

                return full;
            }
        }

        /// <summary>
        /// True only for a dose with no EndDate; false for product-only view models.
        /// </summary>
        public bool StillTaking
        {
            get
            {
                if (this.Dose != null)
                {
                    return !this.Dose.EndDate.HasValue;
                }

                return false;
            }
        }

        public DoseWithProductViewModel(FdaNdcProduct p)
        {
            this.Product = p;
        }

        public DoseWithProductViewModel(Dose d)
        {
            this.Dose = d;
            // The product is looked up from the dose once, when the view model is created.
            this.Product = d.GetProduct();
        }

        public static List<DoseWithProductViewModel> GetAsList(List<Models.Realm.Dose> doses)
        {
            return doses.Select(d => new DoseWithProductViewModel(d)).ToList();
        }

        public static List<DoseWithProductViewModel> GetStillTakingDistinctList(List<Dose> doses)
        {
            // Filtering comes before Distinct, so an ended dose cannot hide an ongoing dose of the
            // same product; among ongoing doses, the first one per productId is kept.
            return DoseWithProductViewModel.GetAsList(doses)
                .Where(l => l.StillTaking)
                .Distinct(new DoseWithProductViewModelEqualityComparer())
                .ToList();
        }
    }
}
