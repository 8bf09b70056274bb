/*
 * Groups the patient signature, privacy notice and insured signature records into one object read
 * from and written to JSON.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public class AthenaPrivacyInformationVerified
    {
        /// <summary>
        /// Each nested record is null when its key is missing from the JSON.
        /// </summary>
        [JsonProperty("patientsignature")]
        public Patientsignature Patientsignature { get; set; }

        [JsonProperty("privacynotice")]
        public Privacynotice Privacynotice { get; set; }

        [JsonProperty("insuredsignature")]
        public Insuredsignature Insuredsignature { get; set; }

        [JsonProperty("checkboxesconfigured")]
        public int Checkboxesconfigured { get; set; }
        public static AthenaPrivacyInformationVerified FromJson(string json) => JsonConvert.DeserializeObject<AthenaPrivacyInformationVerified>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
