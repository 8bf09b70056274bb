/*
 * Privacy notice status and the date it was given, which is held as a string.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class Privacynotice
    {
        [JsonProperty("privacynoticegivendate")]
        public string Privacynoticegivendate { get; set; }

        [JsonProperty("isprivacynoticeonfile")]
        public bool Isprivacynoticeonfile { get; set; }
    }
}
