using Newtonsoft.Json;

namespace ZalriNor.Models.Other
{
    /// <summary>
    /// choice json file for sending to server
    /// </summary>
    public class OtherAnticoagulant
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public bool IsAsked { get; set; }

        /// <summary>
        /// The constructor sets both properties; no parameterless constructor is declared for
        /// deserialisation.
        /// </summary>
        public OtherAnticoagulant(string name, bool isAsked)
        {
            Name = name;
            IsAsked = isAsked;
        }
    }
}
