/*
 * Maps numeric ZIP codes to US states. Each AddressState holds a flat array of inclusive low/high
 * pairs, and HasZipCode scans those pairs. GetStateFromZipCode asks each state in StateList order
 * and returns the first one that claims the code. ZIPs are compared as ints, so leading zeros are
 * lost: "06511" is 6511, which falls in Connecticut's 6000 to 6999.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Constants
{
    public class AddressState
    {
        public string Abbreviation { get; }
        public string Name { get; }
        /// <summary>
        /// Name, then the abbreviation in brackets, e.g. "Alabama (AL)".
        /// </summary>
        public string DisplayName => $"{Name} ({Abbreviation})";
        private readonly int[] _zipRanges;

        /// <summary>
        /// zipRanges holds pairs of first and last five-digit ZIP codes of the state.
        /// </summary>
        public AddressState(string abbreviation, string name, params int[] zipRanges)
        {
            Abbreviation = abbreviation;
            Name = name;
            _zipRanges = zipRanges;
        }

        public bool HasZipCode(int zip)
        {
            // Walks the array two values at a time. The i + 1 bound means a trailing unpaired
            // value is ignored and an empty array matches nothing.
            for (var i = 0; i + 1 < _zipRanges.Length; i += 2)
            {
                // Both ends are inclusive, so 99999 falls inside Alaska's 99500 to 99999.
                if (zip >= _zipRanges[i] && zip <= _zipRanges[i + 1])
                    return true;
            }
            return false;
        }
    }

    public static class AddressStates
    {
        /// <summary>
        /// List order is the search order for GetStateFromZipCode. States with several separate
        /// ranges, such as Virginia, give each low/high pair in turn after the name.
        /// </summary>
        public static readonly List<AddressState> StateList = new List<AddressState>
        {
            new AddressState("AL", "Alabama", 35000, 36999),
            new AddressState("AK", "Alaska", 99500, 99999),
            new AddressState("AZ", "Arizona", 85000, 86999),
            new AddressState("AR", "Arkansas", 71600, 72999),
            new AddressState("CA", "California", 90000, 96199),
            new AddressState("CO", "Colorado", 80000, 81999),
            new AddressState("CT", "Connecticut", 6000, 6999),
            new AddressState("DE", "Delaware", 19700, 19999),
            new AddressState("DC", "District of Columbia", 20000, 20099, 20200, 20599, 56900, 56999),
            new AddressState("FL", "Florida", 32000, 34999),
            new AddressState("GA", "Georgia", 30000, 31999, 39800, 39999),
            new AddressState("HI", "Hawaii", 96700, 96999),
            new AddressState("ID", "Idaho", 83200, 83999),
            new AddressState("IL", "Illinois", 60000, 62999),
            new AddressState("IN", "Indiana", 46000, 47999),
            new AddressState("IA", "Iowa", 50000, 52999),
            new AddressState("KS", "Kansas", 66000, 67999),
            new AddressState("KY", "Kentucky", 40000, 42799),
            new AddressState("LA", "Louisiana", 70000, 71599),
            new AddressState("ME", "Maine", 3900, 4999),
            new AddressState("MD", "Maryland", 20600, 21999),
            new AddressState("MA", "Massachusetts", 1000, 2799, 5500, 5599),
            new AddressState("MI", "Michigan", 48000, 49999),
            new AddressState("MN", "Minnesota", 55000, 56799),
            new AddressState("MS", "Mississippi", 38600, 39799),
            new AddressState("MO", "Missouri", 63000, 65999),
            new AddressState("MT", "Montana", 59000, 59999),
            new AddressState("NE", "Nebraska", 68000, 69399),
            new AddressState("NV", "Nevada", 88900, 89999),
            new AddressState("NH", "New Hampshire", 3000, 3899),
            new AddressState("NJ", "New Jersey", 7000, 8999),
            new AddressState("NM", "New Mexico", 87000, 88499),
            new AddressState("NY", "New York", 500, 599, 10000, 14999),
            new AddressState("NC", "North Carolina", 27000, 28999),
            new AddressState("ND", "North Dakota", 58000, 58999),
            new AddressState("OH", "Ohio", 43000, 45999),
            new AddressState("OK", "Oklahoma", 73000, 74999),
            new AddressState("OR", "Oregon", 97000, 97999),
            new AddressState("PA", "Pennsylvania", 15000, 19699),
            new AddressState("RI", "Rhode Island", 2800, 2999),
            new AddressState("SC", "South Carolina", 29000, 29999),
            new AddressState("SD", "South Dakota", 57000, 57999),
            new AddressState("TN", "Tennessee", 37000, 38599),
            new AddressState("TX", "Texas", 73301, 73399, 75000, 79999, 88500, 88599),
            new AddressState("UT", "Utah", 84000, 84999),
            new AddressState("VT", "Vermont", 5000, 5999),
            new AddressState("VA", "Virginia", 20100, 20199, 22000, 24699),
            new AddressState("WA", "Washington", 98000, 99499),
            new AddressState("WV", "West Virginia", 24700, 26999),
            new AddressState("WI", "Wisconsin", 53000, 54999),
            new AddressState("WY", "Wyoming", 82000, 83199)
        };

        /// <summary>
        /// Returns null when no state's ranges hold the ZIP code.
        /// </summary>
        public static AddressState GetStateFromZipCode(int zip)
        {
            // Checks states in list order and stops at the first match, so if two states' ranges
            // both held a code, the earlier entry would win. Trace for 20150: District of
            // Columbia's pairs 20000-20099, 20200-20599 and 56900-56999 all miss it, then
            // Virginia's 20100-20199 holds it, so the result is Virginia. 100 lies below every
            // range and gives null.
            return StateList.FirstOrDefault(s => s.HasZipCode(zip));
        }
    }
}
