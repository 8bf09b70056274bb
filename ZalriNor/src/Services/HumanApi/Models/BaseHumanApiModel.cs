/*
 * Gives every Human API result an Error slot kept out of JSON, and models an error body as a
 * status code with a message.
 */
using Newtonsoft.Json;

namespace ZalriNor.Services.HumanApi.Models
{
    public abstract class BaseHumanApiModel
    {
        /// <summary>
        /// Never filled by deserialization, so it stays null unless code sets it.
        /// </summary>
        [JsonIgnore]
        public HumanApiError Error { get; set; }
    }

    public class HumanApiError
    {
        [JsonProperty("statusCode")]
        public int StatusCode { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        public static HumanApiError FromJson(string json) => JsonConvert.DeserializeObject<HumanApiError>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
