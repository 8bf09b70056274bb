/*
 * Supplies the placeholder labels for the city, state, zip code and two street-line inputs of an
 * address question, plus the states offered for selection. Each label is picked on every read from
 * the survey's current language, choosing between a fixed English and a fixed Spanish text.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexAddressQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        /// <summary>
        /// A public field rather than a property, so assigning it raises no change notification and
        /// Xamarin.Forms bindings, which target properties, cannot use it.
        /// </summary>
        public AddressState SelectedState;

        public PelvomexAddressQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) :
            base(question, form, survey) { }

        public string CityPlaceholderText
        {
            get
            {
                // Only LANG.ES yields Spanish; every other language value, including ones with no
                // translation, falls back to the English text, and the same rule holds for each
                // label below.
                if (Survey.Language != LANG.ES)
                    return "City";
                return "Ciudad";
            }
        }

        public string StatePlaceholderText
        {
            get
            {
                if (Survey.Language != LANG.ES)
                    return "State";
                return "Estado";
            }
        }

        public string ZipcodePlaceholderText
        {
            get
            {
                if (Survey.Language != LANG.ES)
                    return "Zip Code";
                return "Código Postal";
            }
        }
        public string AddressLine1holderText
        {
            get
            {
                if (Survey.Language != LANG.ES)
                    return "Address Line 1";
                return "Dirección Línea 1";
            }
        }
        public string AddressLine2holderText
        {
            get
            {
                if (Survey.Language != LANG.ES)
                    return "Address Line 2";
                return "Línea de dirección 2";
            }
        }

        /// <summary>
        /// Read through to AddressStates.StateList on every access instead of being stored per view
        /// model.
        /// </summary>
        public List<AddressState> StateList => AddressStates.StateList;
    }
}
