/*
 * Bundles the outcome of one Athena call: a numeric code, a parsed token, the raw HTTP response,
 * the body text and any exception.
 */
using System;
using System.Net.Http;

namespace Pelvomex.Shared.Models.Athena
{
    public class AthenaServerResponse
    {
        public int Code;
        public AthenaToken Token;
        public HttpResponseMessage Response;
        public string ResponseString;
        public Exception Exception;
    }
}
