/*
 * Patient signature status and its effective date, which is held as a string.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class Patientsignature
    {
        [JsonProperty("ispatientsignatureonfile")]
        public bool Ispatientsignatureonfile { get; set; }

        [JsonProperty("patientsignatureeffectivedate")]
        public string Patientsignatureeffectivedate { get; set; }
    }
}
