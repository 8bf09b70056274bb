/*
 * Insured signature status and its effective date, which is held as a string.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class Insuredsignature
    {
        [JsonProperty("isinsuredsignatureonfile")]
        public bool Isinsuredsignatureonfile { get; set; }

        [JsonProperty("insuredsignatureeffectivedate")]
        public string Insuredsignatureeffectivedate { get; set; }
    }
}
