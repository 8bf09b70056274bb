/*
 * Builds a fixed, in-memory list of country dialling codes and names, each wrapped in a
 * CountryModel that derives a flag image name and a display label from its code text. CountryStore
 * fills its list in its constructor, so each new store holds its own copy in the order the entries
 * were added. Codes are not unique: several entries share the same code, and codes with a hyphen
 * carry an area part after the country prefix.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace NAVIGATER.Models
{
    public class CountryModel
    {
        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        /// <summary>
        /// Strips every '+' and '-' from the code and prefixes the result, so "+1-246" gives
        /// "country_flag_1246" and "+44-1534" gives "country_flag_441534". Entries that share a
        /// code, such as "+1" for US and Canada, resolve to the same name. Throws
        /// NullReferenceException if CountryCode is null, because Replace is called on it directly.
        /// </summary>
        public string FlagIcon { get { return "country_flag_" + CountryCode.Replace("+", "").Replace("-", ""); } }
        /// <summary>
        /// Joins code and name with four spaces, e.g. "+93    Afghanistan"; a null part is
        /// concatenated as empty text rather than throwing.
        /// </summary>
        public string DisplayString { get { return CountryCode + "    " + CountryName; } }
        /// <summary>
        /// Takes the code first and the name second, matching every Add call below; swapping them
        /// would put names where FlagIcon and DisplayString expect a dialling code.
        /// </summary>
        public CountryModel(string countryCodeLabel, string countryNameLabel)
        {
            this.CountryName = countryNameLabel;
            this.CountryCode = countryCodeLabel;
        }
    }
    /// <summary>
    /// Holds the full country list; each instance builds its own list, so creating several stores
    /// allocates separate copies.
    /// </summary>
    public class CountryStore
    {
        /// <summary>
        /// Public and mutable, so callers can add, remove or reorder entries; until they do, the
        /// order is the order the constructor added them.
        /// </summary>
        public List<CountryModel> Countries = new List<CountryModel>();
        /// <summary>
        /// Runs on every construction with no caching, so the list holds exactly the entries added
        /// here.
        /// </summary>
        public CountryStore()
        {
            // US is added first, ahead of the otherwise mostly name-ordered entries, so it sits at
            // index 0.
            Countries.Add(new CountryModel("+1", "US"));
            Countries.Add(new CountryModel("+93", "Afghanistan"));
            Countries.Add(new CountryModel("+355", "Albania"));
            Countries.Add(new CountryModel("+213", "Algeria"));
            Countries.Add(new CountryModel("+376", "Andorra"));
            Countries.Add(new CountryModel("+244", "Angola"));
            Countries.Add(new CountryModel("+54", "Argentina"));
            Countries.Add(new CountryModel("+61", "Australia"));
            Countries.Add(new CountryModel("+43", "Austria"));
            Countries.Add(new CountryModel("+973", "Bahrain"));
            Countries.Add(new CountryModel("+880", "Bangladesh"));
            // Hyphenated codes keep the area part in the code text; only FlagIcon drops the
            // hyphen.
            Countries.Add(new CountryModel("+1-246", "Barbados"));
            Countries.Add(new CountryModel("+32", "Belgium"));
            Countries.Add(new CountryModel("+1-441", "Bermuda"));
            Countries.Add(new CountryModel("+975", "Bhutan"));
            Countries.Add(new CountryModel("+591", "Bolivia"));
            Countries.Add(new CountryModel("+55", "Brazil"));
            Countries.Add(new CountryModel("+673", "Brunei"));
            Countries.Add(new CountryModel("+359", "Bulgaria"));
            Countries.Add(new CountryModel("+855", "Combodia"));
            Countries.Add(new CountryModel("+237", "Cameroon"));
            // Canada repeats the "+1" used by US, so an entry cannot be told apart from US by its
            // code alone.
            Countries.Add(new CountryModel("+1", "Canada"));
            Countries.Add(new CountryModel("+56", "Chile"));
            Countries.Add(new CountryModel("+86", "China"));
            Countries.Add(new CountryModel("+57", "Colombia"));
            Countries.Add(new CountryModel("+53", "Cuba"));
            Countries.Add(new CountryModel("+599", "Curacao"));
            Countries.Add(new CountryModel("+357", "Cyprus"));
            Countries.Add(new CountryModel("+420", "Czech Republic"));
            Countries.Add(new CountryModel("+45", "Denmark"));
            Countries.Add(new CountryModel("+1-767", "Dominica"));
            Countries.Add(new CountryModel("+670", "East Timor"));
            Countries.Add(new CountryModel("+593", "Ecuador"));
            Countries.Add(new CountryModel("+20", "Egypt"));
            Countries.Add(new CountryModel("+503", "EI Salvador"));
            Countries.Add(new CountryModel("+372", "Estonia"));
            Countries.Add(new CountryModel("+251", "Ethiopia"));
            Countries.Add(new CountryModel("+358", "Finland"));
            Countries.Add(new CountryModel("+33", "France"));
            Countries.Add(new CountryModel("+995", "Georgia"));
            Countries.Add(new CountryModel("+49", "Germany"));
            Countries.Add(new CountryModel("+30", "Greece"));
            Countries.Add(new CountryModel("+299", "Greenland"));
            Countries.Add(new CountryModel("+592", "Guyana"));
            Countries.Add(new CountryModel("+509", "Haiti"));
            Countries.Add(new CountryModel("+852", "Hong Kong"));
            Countries.Add(new CountryModel("+36", "Hungary"));
            Countries.Add(new CountryModel("+354", "Iceland"));
            Countries.Add(new CountryModel("+91", "India"));
            Countries.Add(new CountryModel("+62", "Indonesia"));
            Countries.Add(new CountryModel("+98", "Iran "));
            Countries.Add(new CountryModel("+964", "Iraq"));
            Countries.Add(new CountryModel("+353", "Ireland"));
            Countries.Add(new CountryModel("+972", "Israel"));
            Countries.Add(new CountryModel("+39", "Italy"));
            Countries.Add(new CountryModel("+1-876", "Jamaica"));
            Countries.Add(new CountryModel("+81", "Japan"));
            Countries.Add(new CountryModel("+44-1534", "Jersey"));
            Countries.Add(new CountryModel("+962", "Jordan"));
            Countries.Add(new CountryModel("+7", "Kazakhstan"));
            Countries.Add(new CountryModel("+254", "Kenya"));
            Countries.Add(new CountryModel("+965", "Kuwait"));
            Countries.Add(new CountryModel("+218", "Libya"));
            Countries.Add(new CountryModel("+370", "Lithunia"));
            Countries.Add(new CountryModel("+352", "Luxembourg"));
            Countries.Add(new CountryModel("+853", "Macau"));
            Countries.Add(new CountryModel("+60", "Malaysia"));
            Countries.Add(new CountryModel("+960", "Maldvies"));
            Countries.Add(new CountryModel("+223", "Mali"));
            Countries.Add(new CountryModel("+356", "Malta"));
            Countries.Add(new CountryModel("+52", "Mexico"));
            Countries.Add(new CountryModel("+377", "Monaco"));
            Countries.Add(new CountryModel("+976", "Mongolia"));
            Countries.Add(new CountryModel("+212", "Morocco"));
            Countries.Add(new CountryModel("+95", "Mynmar"));
            Countries.Add(new CountryModel("+264", "Namibia"));
            Countries.Add(new CountryModel("+674", "Nauru"));
            Countries.Add(new CountryModel("+977", "Nepal"));
            Countries.Add(new CountryModel("+31", "Netherlands"));
            Countries.Add(new CountryModel("+64", "New Zealand"));
            Countries.Add(new CountryModel("+234", "Nigeria"));
            Countries.Add(new CountryModel("+850", "North korea"));
            Countries.Add(new CountryModel("+47", "Norway"));
            Countries.Add(new CountryModel("+968", "Oman"));
            Countries.Add(new CountryModel("+92", "Pakistan"));
            Countries.Add(new CountryModel("+970", "Palestine"));
            Countries.Add(new CountryModel("+507", "Panama"));
            Countries.Add(new CountryModel("+595", "Paraguay"));
            Countries.Add(new CountryModel("+51", "Peru"));
            Countries.Add(new CountryModel("+63", "Philippines"));
            Countries.Add(new CountryModel("+48", "Poland"));
            Countries.Add(new CountryModel("+351", "Portugal"));
            Countries.Add(new CountryModel("+974", "Qatar"));
            Countries.Add(new CountryModel("+262", "Reunion"));
            Countries.Add(new CountryModel("+40", "Romania"));
            // Russia shares "+7" with Kazakhstan, so the two entries differ only by name and both
            // get FlagIcon "country_flag_7".
            Countries.Add(new CountryModel("+7", "Russia"));
            Countries.Add(new CountryModel("+590", "Saint Martin"));
            Countries.Add(new CountryModel("+685", "Samoa"));
            Countries.Add(new CountryModel("+378", "San Marino"));
            Countries.Add(new CountryModel("+966", "Saudi Arabia"));
            Countries.Add(new CountryModel("+221", "Senegal"));
            Countries.Add(new CountryModel("+381", "Serbia"));
            Countries.Add(new CountryModel("+232", "Sierra Leone"));
            Countries.Add(new CountryModel("+65", "Sinapore"));
            Countries.Add(new CountryModel("+386", "Slovania"));
            Countries.Add(new CountryModel("+252", "Somalia"));
            Countries.Add(new CountryModel("+27", "South Africa"));
            Countries.Add(new CountryModel("+34", "Spain"));
            Countries.Add(new CountryModel("+94", "Sri Lanka"));
            Countries.Add(new CountryModel("+46", "Sweden"));
            Countries.Add(new CountryModel("+41", "Switzerland"));
            Countries.Add(new CountryModel("+963", "Syria"));
            Countries.Add(new CountryModel("+886", "Taiwan"));
            Countries.Add(new CountryModel("+255", "Tanzania"));
            Countries.Add(new CountryModel("+66", "Thailand"));
            Countries.Add(new CountryModel("+228", "Togo"));
            // FlagIcon for this entry becomes "country_flag_1868" after the '+' and '-' are
            // removed.
            Countries.Add(new CountryModel("+1-868", "Trinnidad and Tobago"));
            Countries.Add(new CountryModel("+216", "Tunisia"));
            Countries.Add(new CountryModel("+90", "Turkey"));
            // Starts with the same "+1" prefix as US and Canada, but because the full code text
            // differs, its FlagIcon ("country_flag_1340") and DisplayString differ from theirs.
            Countries.Add(new CountryModel("+1-340", "U.S. Virgin Islands"));
            Countries.Add(new CountryModel("+256", "Uganda"));
            Countries.Add(new CountryModel("+380", "Ukraine"));
            Countries.Add(new CountryModel("+971", "UAE"));
            Countries.Add(new CountryModel("+44", "UK"));
            Countries.Add(new CountryModel("+598", "Uruguay"));
            Countries.Add(new CountryModel("+998", "Uzbekistan"));
            Countries.Add(new CountryModel("+379", "Vatican"));
            Countries.Add(new CountryModel("+58", "Venezuela"));
            Countries.Add(new CountryModel("+84", "Vietnam"));
            Countries.Add(new CountryModel("+681", "Wallis and Futuna"));
            // Western Sahara shares "+212" with Morocco, so both get FlagIcon "country_flag_212".
            Countries.Add(new CountryModel("+212", "Western Sahara"));

        }
    }
}
