/*
 * Extension helpers over Newtonsoft JSON tokens: an emptiness test, a typed cast, and JObject
 * write helpers that the two merge methods loop over. Both merges change and return the receiver;
 * for example, {a:1} merged with {a:2,b:3} gives {a:1,b:3} without override and {a:2,b:3} with it.
 */
using Newtonsoft.Json.Linq;

namespace ZalriNor.Extensions
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Determines whether the specified token is null or empty.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        ///   <c>true</c> if the specified token is null or empty; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNullOrEmpty(this JToken token)
        {
            // A C# null, a JSON null, an empty string, or an array or object with no children
            // counts as empty; whitespace-only strings, zero and false do not.
            return (token == null) ||
                   ((token.Type == JTokenType.Array) && !token.HasValues) ||
                   ((token.Type == JTokenType.Object) && !token.HasValues) ||
                   ((token.Type == JTokenType.String) && (token.ToString() == string.Empty)) ||
                   (token.Type == JTokenType.Null);
        }

        /// <summary>
        /// The token as the given token type; throws InvalidCastException when it is another kind.
        /// </summary>
        public static T As<T>(this JToken token) where T : JToken => (T)token;

        public static JObject Upsert(this JObject json, string key, string value)
        {
            // The key check is needed because JObject.Add throws an ArgumentException when the
            // property already exists.
            if (json.ContainsKey(key))
            {
                json[key] = value;
            }
            else
            {
                json.Add(key, value);
            }

            return json;
        }

        public static void Upsert(this JObject json, string key, JToken value)
        {
            if (json.ContainsKey(key))
            {
                json[key] = value;
            }
            else
            {
                json.Add(key, value);
            }
        }

        /// <summary>
        /// An existing value is left untouched, which is what makes MergeWithoutOverride keep the
        /// receiver's keys.
        /// </summary>
        public static void AddIfNotExists(this JObject json, string key, JToken value)
        {
            if (!json.ContainsKey(key))
            {
                json.Add(key, value);
            }
        }

        public static JObject MergeWithoutOverride(this JObject json, JObject otherJson)
        {
            foreach (var jToken in otherJson)
            {
                AddIfNotExists(json, jToken.Key, jToken.Value);
            }

            return json;
        }

        public static JObject MergeWithOverride(this JObject json, JObject otherJson)
        {
            foreach (var jToken in otherJson)
            {
                Upsert(json, jToken.Key, jToken.Value);
            }

            return json;
        }
    }
}
