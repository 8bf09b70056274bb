/*
 * Holds one dose record in Realm, keyed by a local GUID, with a product id, a dosage frequency,
 * and enter, start and optional end dates. GetAsJsonObject and FromJson convert it to and from the
 * service's JSON, passing dates through the service string helpers. Records parsed from the server
 * are marked status 1, and new local ones start at 0. GetProduct resolves the product id against
 * the product list held by User.SI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Realms;
using ZalriNor.Data;
using ZalriNor.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalriNor.Models.Realm
{
    public class Dose : RealmObject
    {
        [PrimaryKey, Required]
        [MapTo("id")]
        public string Id { get; set; }

        [MapTo("enterDate")]
        public DateTimeOffset EnterDate { get; set; }

        [MapTo("startDate")]
        public DateTimeOffset StartDate { get; set; }

        [MapTo("endDate")]
        public DateTimeOffset? EndDate { get; set; }

        [Required]
        [MapTo("productId")]
        public string FdaNdcProductId { get; set; }

        [Required]
        [MapTo("dosageFrequency")]
        public string DosageFrequency { get; set; }

        //1 for Okay, 2 for uploading, 3 to discontinue
        [MapTo("status")]
        public int Status { get; set; }

        public Dose()
        {
            Id = Utils.NewGuid();
            Status = 0;
        }

        /// <summary>
        /// First throws InvalidOperationException when no product in the list has a matching id.
        /// The list must therefore already hold this dose's product.
        /// </summary>
        public FdaNdcProduct GetProduct()
        {
            return User.SI.Products.First(p => p.id.Equals(FdaNdcProductId));
        }

        public JObject GetAsJsonObject()
        {
            JObject dose = new JObject();
            dose.Add(new JProperty("id", Id));
            dose.Add(new JProperty("enterDate", EnterDate.ToServiceString()));
            dose.Add(new JProperty("startDate", StartDate.ToServiceString()));
            dose.Add(new JProperty("productId", FdaNdcProductId));
            dose.Add(new JProperty("dosageFrequency", DosageFrequency));

            // An open-ended dose leaves endDate out entirely rather than sending a null value.
            if (EndDate.HasValue)
            {
                dose.Add(new JProperty("endDate", EndDate.Value.ToServiceString()));
            }

            return dose;
        }

        private static Dose Create(JToken doseToken)
        {
            Dose d = new Dose{
                Id = doseToken["id"].ToString(),
                FdaNdcProductId = doseToken["productId"].ToString(),
                DosageFrequency = doseToken["dosageFrequency"].ToString(),
                EnterDate = doseToken["enterDate"].ToString().ToDateTimeOffsetFromServer(),
                StartDate = doseToken["startDate"].ToString().ToDateTimeOffsetFromServer(),
                Status = 1
            };

            // A blank or whitespace endDate string means an open-ended dose. For example,
            // "endDate": "" sets EndDate to null instead of parsing a date.
            if (!string.IsNullOrWhiteSpace(doseToken["endDate"].ToString()))
            {
                d.EndDate = doseToken["endDate"].ToString().ToDateTimeOffsetFromServer();
            }
            else 
            {
                d.EndDate = null;
            }
                return d;
        }

        /// <summary>
        /// The response must be a JSON array. Each element passes through Create and becomes a
        /// separate Dose.
        /// </summary>
        public static List<Dose> FromJson(string responseString) {
            return JsonConvert
                .DeserializeObject<JArray>(responseString)
                .Select(token => Create(token))
                .ToList();
        }
    }
}
