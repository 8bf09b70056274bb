/*
 * Describes an error by numeric code, message, detail text and category. ToString returns the
 * whole object serialized to JSON by Newtonsoft.
 */
using Newtonsoft.Json;

namespace Pelvomex.Shared.Models.Response
{
    public class ErrorDetail
    {
        public int Code { get; set; }
        public string Error { get; set; }
        public string Detail { get; set; }
        public ErrorCategory Category { get; set; }

        public override string ToString()
        {
            // Serialize ErrorDetail
            return JsonConvert.SerializeObject(this);
        }
    }
}
