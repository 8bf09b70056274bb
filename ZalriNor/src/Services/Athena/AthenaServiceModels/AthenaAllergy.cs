/*
 * Maps allergy records from Athena JSON into typed objects and rebuilds them as JSON in a reduced
 * form. The container is deserialized with default Newtonsoft settings. GetAllergiesJsonString
 * walks its Allergies list, and each allergy turns itself into a JObject and calls GetAsJsonObject
 * on each of its reactions, so reactions end up nested inside their allergy. Only allergy and
 * reaction fields are written out; container-level values such as nkda stay on the object.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaAllergyContainer
    {
        [JsonProperty("lastupdated")]
        public string Lastupdated { get; set; }

        [JsonProperty("nkda")]
        public bool Nkda { get; set; }

        [JsonProperty("lastmodifieddatetime")]
        public DateTimeOffset Lastmodifieddatetime { get; set; }

        [JsonProperty("lastmodifiedby")]
        public string Lastmodifiedby { get; set; }

        [JsonProperty("allergies")]
        public List<AthenaAllergy> Allergies { get; set; }

        public static AthenaAllergyContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaAllergyContainer>(json);

        /// <summary>
        /// Allergies must be set before the call, since ForEach is invoked on it directly. The
        /// built array is handed to Utils.LOGS and then serialized. The result is one JSON array
        /// string with an element per allergy in list order: two allergies give "[{...},{...}]".
        /// </summary>
        public string GetAllergiesJsonString()
        {
            var allergyArray = new JArray();
            Allergies.ForEach(allergy => allergyArray.Add(allergy.GetAsJsonObject()));
            Utils.LOGS(allergyArray);
            return JsonConvert.SerializeObject(allergyArray);
        }
    }

    public class AthenaAllergy
    {
        [JsonProperty("lastmodifieddatetime")]
        public DateTimeOffset LastModifiedDatetime { get; set; }

        [JsonProperty("allergy")]
        public string Allergy { get; set; }

        [JsonProperty("allergenname")]
        public string AllergenName { get; set; }

        /// <summary>
        /// Read from JSON but left out of GetAsJsonObject, as are Allergy and the last-modified
        /// fields.
        /// </summary>
        [JsonProperty("allergyid")]
        public int AllergyId { get; set; }

        [JsonProperty("allergenid")]
        public int AllergenId { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("onsetdate")]
        public string OnsetDate { get; set; }

        [JsonProperty("deactivatedate")]
        public string DeactivateDate { get; set; }

        [JsonProperty("reactivatedate")]
        public string ReactivateDate { get; set; }

        [JsonProperty("lastmodifiedby")]
        public string LastModifiedBy { get; set; }

        [JsonProperty("reactions")]
        public List<AthenaAllergyReaction> Reactions { get; set; } = new List<AthenaAllergyReaction>() ;
        
        public static List<AthenaAllergy> AllergyListFromJson(string json) => JsonConvert.DeserializeObject<List<AthenaAllergy>>(json);

        /// <summary>
        /// Builds a fresh JArray from the reactions in order on each call; nothing is cached.
        /// </summary>
        public JArray GetReactionsJArray()
        {
            var reactionsArray = new JArray();
            Reactions.ForEach(reaction => reactionsArray.Add(reaction.GetAsJsonObject()));
            return reactionsArray;
        }

        /// <summary>
        /// Writes allergenid as a string and allergenname lowercased: AllergenId 42 with "Peanut"
        /// becomes "42" and "peanut". ToLower throws if the name is null. Note and the three date
        /// strings are added only when non-empty, while reactions is always present.
        /// </summary>
        public JObject GetAsJsonObject()
        {
            var allergy = new JObject();
            allergy.Add("allergenid", AllergenId.ToString());
            allergy.Add("allergenname", AllergenName.ToLower());
            if (!string.IsNullOrEmpty(Note))
            {
                allergy.Add("note", Note);
            }

            if (!string.IsNullOrEmpty(OnsetDate))
            {
                allergy.Add("onsetdate", OnsetDate);
            }

            if (!string.IsNullOrEmpty(DeactivateDate))
            {
                allergy.Add("deactivatedate", DeactivateDate);
            }
            if (!string.IsNullOrEmpty(ReactivateDate))
            {
                allergy.Add("reactivatedate", ReactivateDate);
            }

            allergy.Add("reactions", GetReactionsJArray());

            return allergy;
        }
    }

    public class AthenaAllergyReaction
    {
        [JsonProperty("reactionname")]
        public string ReactionName { get; set; }

        [JsonProperty("snomedcode")]
        public string SnomedCode { get; set; }

        [JsonProperty("reactionid")]
        public int ReactionId { get; set; }


        [JsonProperty("severity")]
        public string Severity { get; set; }

        [JsonProperty("severityid")]
        public int SeverityId { get; set; }

        [JsonProperty("severitysnomedcode")]
        public string Severitysnomedcode { get; set; }

        /// <summary>
        /// Reaction ids stay numeric while the severity id becomes a string; names and severity are
        /// lowercased; ToLower throws if the reaction name is null, and a missing severity is sent as null.
        /// </summary>
        public JObject GetAsJsonObject()
        {
            var reaction = new JObject();
            reaction.Add("reactionid", ReactionId);
            reaction.Add("reactionname", ReactionName.ToLower());
            reaction.Add("snomedcode", SnomedCode);
            reaction.Add("severity", Severity?.ToLower());
            reaction.Add("severityid", SeverityId.ToString());
            reaction.Add("severitysnomedcode", Severitysnomedcode);
            return reaction;
        }

        /// <summary>
        /// Deserializes a JSON array into reaction objects using default Newtonsoft settings.
        /// </summary>
        public static List<AthenaAllergyReaction> AllergyListFromJson(string json) => JsonConvert.DeserializeObject<List<AthenaAllergyReaction>>(json);
    }

    /// <summary>
    /// Pairs a severity label with its SNOMED code; the class only provides deserialization from a
    /// JSON array.
    /// </summary>
    public class AthenaAllergySeverity
    {
        [JsonProperty("snomedcode")]
        public string Snomedcode { get; set; }

        [JsonProperty("severity")]
        public string Severity { get; set; }

        public static List<AthenaAllergySeverity> AllergyListFromJson(string json) => JsonConvert.DeserializeObject<List<AthenaAllergySeverity>>(json);
    }
    
}
