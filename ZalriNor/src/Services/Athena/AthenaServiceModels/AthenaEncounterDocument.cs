/*
 * Holds the JSON shape of an encounter's document list: a total count and a list of documents,
 * each with its ids, class, route, source, status, notes and timestamps. The classes carry only
 * properties, so reading and writing depend on whatever Newtonsoft call and settings the caller
 * uses.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaEncounterDocuments
    {
        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        [JsonProperty("encounterdocuments")]
        public List<Encounterdocument> Encounterdocuments { get; set; }
    }

    public class Encounterdocument
    {
        [JsonProperty("priority")]
        public int Priority { get; set; }

        [JsonProperty("appointmentid")]
        public int Appointmentid { get; set; }

        [JsonProperty("documentclass")]
        public string Documentclass { get; set; }

        /// <summary>
        /// Created and last-modified times are DateTimeOffset values that keep their offsets, while
        /// createddate is kept as plain text.
        /// </summary>
        [JsonProperty("createddatetime")]
        public DateTimeOffset Createddatetime { get; set; }

        [JsonProperty("departmentid")]
        public int Departmentid { get; set; }

        [JsonProperty("internalnote")]
        public string Internalnote { get; set; }

        [JsonProperty("encounterid")]
        public int Encounterid { get; set; }

        [JsonProperty("documentroute")]
        public string Documentroute { get; set; }

        [JsonProperty("documentsource")]
        public string Documentsource { get; set; }

        [JsonProperty("createddate")]
        public string Createddate { get; set; }

        [JsonProperty("encounterdocumentid")]
        public int Encounterdocumentid { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("documentdescription")]
        public string Documentdescription { get; set; }

        [JsonProperty("providerid")]
        public int Providerid { get; set; }

        [JsonProperty("lastmodifieddatetime")]
        public DateTimeOffset Lastmodifieddatetime { get; set; }

        [JsonProperty("documentsubclass")]
        public string Documentsubclass { get; set; }
    }
}
