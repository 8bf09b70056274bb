/*
 * Holds department, practice, pin and endpoint system values as public fields, which Json.NET maps
 * under the camel-case names given.
 */
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaRpmConnectionInformationContainer
    {
        [JsonProperty("departmentId")]
        public string DepartmentId;
        [JsonProperty("practiceId")]
        public string PracticeId;
        [JsonProperty("pin")]
        public string Pin;
        [JsonProperty("endpointSystem")]
        public string EndpointSystem;
    }
}
