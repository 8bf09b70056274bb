/*
 * Defines the fields that health history sections share, and turns a JSON array of sections into
 * typed section objects and back. AthenaBELVOLIOSectionSeparator reads each element's "type" and
 * passes the element to the matching subclass's FromJson. AthenaBELVOLIOSectionContainer holds the
 * resulting list and can drop medical answers of "N" before posting. It also rebuilds a JArray by
 * serializing each section through its own ToJson.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZalriNor.Data;
using ZalriNor.Helpers;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    /// <summary>
    /// Base for the typed sections, which add their own fielddata and question lists.
    /// </summary>
    public class AthenaBELVOLIOSection : ObservableObject
    {
        [JsonProperty("portalformsectionid")]
        public int Portalformsectionid { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("complete")]
        public bool Complete { get; set; }

        [JsonProperty("empty")]
        public bool Empty { get; set; }

        [JsonProperty("minage")]
        public int Minage { get; set; }

        [JsonProperty("maxage")]
        public int Maxage { get; set; }

        [JsonProperty("ageunit")]
        public string Ageunit { get; set; }

        [JsonProperty("populatedfrom")]
        public string Populatedfrom { get; set; }

        [JsonProperty("populated")]
        public string Populated { get; set; }

        [JsonProperty("filledin")]
        public string Filledin { get; set; }

        /// <summary>
        /// Uses default serializer settings; subclasses override it with their own settings, and
        /// GetAsJArray depends on that virtual call.
        /// </summary>
        public virtual string ToJson() => JsonConvert.SerializeObject(this);
    }

    public class AthenaBELVOLIOSectionContainer
    {
        public List<AthenaBELVOLIOSection> Sections { get; set; }
        /// <summary>
        /// FromJson does not set this, so it stays null unless it is assigned elsewhere.
        /// </summary>
        public string FormId { get; set; }
        public static AthenaBELVOLIOSectionContainer FromJson(string json) => new AthenaBELVOLIOSectionContainer
        {
            Sections = AthenaBELVOLIOSectionSeparator.GetAthenaBELVOLIOSections(json)
        };

        /// <summary>
        /// Each section is serialized by its own ToJson and parsed back into a JObject. This keeps
        /// subclass-only properties in the array and keeps sections in list order.
        /// </summary>
        public Newtonsoft.Json.Linq.JArray GetAsJArray()
        {
            Newtonsoft.Json.Linq.JArray result = new Newtonsoft.Json.Linq.JArray();
            Sections.ForEach(s =>
            {
                result.Add(JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(s.ToJson()));
            });
            return result;
        }

        public void CleanUpBeforePosting()
        {
            // Only the first section of type "MEDICAL" is cleaned, and the type match is
            // case-sensitive.
            var medicalSection = Sections.FirstOrDefault(s => s.Type.Equals("MEDICAL"));
            if (medicalSection != null)
            {
                // This relies on the section of type "MEDICAL" always being built as an
                // AthenaBELVOLIOMedicalSection, which GetAthenaBELVOLIOSections does.
                var medSection = medicalSection as AthenaBELVOLIOMedicalSection;
                Utils.LOG($"medicalSection: {medSection.Questions.Count}");
                // Removes questions whose Default is exactly "N"; questions that are null, have no
                // Fields or have an empty Default are kept.
                medSection.Questions.RemoveAll(
                    q => q != null && 
                    q.Fields != null && 
                    !string.IsNullOrEmpty(q.Fields.Default) && 
                    q.Fields.Default.Equals("N"));
                Utils.LOG($"medicalSection: {medSection.Questions.Count}");
            }
        }
    }

    public static class AthenaBELVOLIOSectionSeparator
    {
        public static List<AthenaBELVOLIOSection> GetAthenaBELVOLIOSections(string healthHistoryFormsJson)
        {
            // The input must be a JSON array. Each element is cast to JObject and its "type" is
            // read, so an element that is not an object, or has no "type", throws.
            var tokens = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JArray>(healthHistoryFormsJson).ToList<Newtonsoft.Json.Linq.JToken>();
            List<AthenaBELVOLIOSection> sections = new List<AthenaBELVOLIOSection>();
            foreach (var jToken in tokens)
            {
                Newtonsoft.Json.Linq.JObject sectionObject = jToken as Newtonsoft.Json.Linq.JObject;
                string type = sectionObject["type"].ToString();

                // Sections are deduplicated by portalformsectionid compared as text: if two
                // elements share id 12, only the first is kept.
                if (!sections.Any(
                    s => s.Portalformsectionid.ToString().Equals(sectionObject["portalformsectionid"].ToString()))
                )
                {
                    // Types not listed here are skipped, so they are absent from the result and
                    // from anything posted from it.
                    if (type.Equals("FAMILY"))
                    {
                        sections.Add(AthenaBELVOLIOFamilyHistorySection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("ALLERGY"))
                    {
                        sections.Add(AthenaBELVOLIOAllergySection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("MEDICATION"))
                    {
                        sections.Add(AthenaBELVOLIOMedicationSection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("SOCIAL"))
                    {
                        sections.Add(AthenaBELVOLIOSocialSection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("OBGYN"))
                    {
                        sections.Add(AthenaBELVOLIOObgynSection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("MEDICAL"))
                    {
                        sections.Add(AthenaBELVOLIOMedicalSection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("SURGICAL"))
                    {
                        sections.Add(AthenaBELVOLIOSurgicalSection.FromJson(sectionObject.ToString()));
                    }
                    else if (type.Equals("VACCINATION"))
                    {
                        sections.Add(AthenaBELVOLIOVaccinationSection.FromJson(sectionObject.ToString()));
                    }
                }

            }
            return sections;
        }
    }
}
