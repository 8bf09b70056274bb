/*
 * Holds the six parts of a postal address as public fields and converts them to and from a JSON
 * string with Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace ZalriNor.Views.Core
{
    public class PelvomexAddressQuestionObject
    {
        public string addressLine1;
        public string addressLine2;
        public string addressCity;
        public string addressState;
        public string addressCountry;
        public string addressZip;

        public string ToJSON() => JsonConvert.SerializeObject(this);
        public static PelvomexAddressQuestionObject FromJson(string json) => JsonConvert.DeserializeObject<PelvomexAddressQuestionObject>(json);
    }
}
