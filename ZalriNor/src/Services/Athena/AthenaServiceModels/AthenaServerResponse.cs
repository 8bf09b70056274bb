/*
 * Carries the outcome of a server call: status code, token, raw response, body text and any
 * exception.
 */
using System.Net.Http;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaServerResponse
    {
        public int Code;
        public AthenaToken Token;
        public HttpResponseMessage Response;
        public string ResponseString;
        public System.Exception Exception;

        /// <summary>
        /// The code is always logged. The other parts are logged only when the code is not 200, so
        /// even 201 logs them, and null parts are skipped.
        /// </summary>
        public void Print()
        {
            Data.Utils.LOG(Code);
            if (Code != 200)
            {
                if (Response != null)
                {
                    Data.Utils.LOGS(Response);
                }
                if (ResponseString != null)
                {
                    Data.Utils.LOG(ResponseString);
                }
                if (Exception != null)
                {
                    Data.Utils.LOG(Exception.Message);
                    Data.Utils.LOGS(Exception);
                }
            }
        }
    }
}
