/*
 * Stores a complication entry in Realm and converts it to and from the service's JSON. Entries
 * made on the device get a new GUID id and status 0. FromJson turns a server array into entries
 * marked status 1. GetAsJsonObject sends the id, date and complication id but not the name.
 */
using System;
using System.Collections.Generic;
using Realms;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalriNor.Extensions;
using ZalriNor.Data;

namespace ZalriNor.Models.Realm
{
    public class Complication : RealmObject
    {
        [PrimaryKey, Required]
        [MapTo("id")]
        public string Id { get;set; }

        [MapTo("complicationId")]
        public string ComplicationId { get; set; }

        [MapTo("name")]
        public string Name { get; set; }

        [MapTo("dateTime")]
        public DateTimeOffset? DateTime { get; set; }

        //1 for Okay, 2 for uploading, 3 to discontinue
        [MapTo("status")]
        public int Status { get; set; }

        public Complication()
        {
            this.Id = Utils.NewGuid();
            this.Status = 0;
        }

        /// <summary>
        /// The date starts out null here, so it has to be assigned before the entry is serialized.
        /// </summary>
        public Complication(string name, string complicationId) 
        {
            this.Id = Utils.NewGuid();
            this.Status = 0;
            this.DateTime = null;
            this.ComplicationId = complicationId;
            this.Name = name;
        }

        public JObject GetAsJsonObject()
        {
            JObject j = new JObject();
            j.Add(new JProperty("id", this.Id));
            // DateTime.Value throws InvalidOperationException when DateTime is null.
            j.Add(new JProperty("dateTime", this.DateTime.Value.ToServiceString()));
            j.Add(new JProperty("complicationId", this.ComplicationId));
            return j;
        }

        public static List<Complication> FromJson(string responseString) {
            return JsonConvert
                .DeserializeObject<JArray>(responseString)
                .Select(t => CreateFromJson(t))
                .ToList();
        }

        /// <summary>
        /// The server nests the complication's own id and name inside a "complication" object. The
        /// top-level "id" becomes this record's primary key.
        /// </summary>
        private static Complication CreateFromJson(JToken json)
        {
            return new Complication
            {
                DateTime = json["dateTime"].ToString().ToDateTimeOffsetFromServer(),
                ComplicationId = json["complication"]["id"].ToString(),
                Id = json["id"].ToString(),
                Name = json["complication"]["name"].ToString(),
                Status = 1
            };
        }
    }
}
