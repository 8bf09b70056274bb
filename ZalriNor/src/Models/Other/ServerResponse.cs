/*
 * Wraps the outcome of an HTTP call as a status code with the response, its body, an exception and
 * token data. The generic struct instead carries either a result or a nullable error value.
 */
using System;
using System.Net.Http;

namespace ZalriNor.Models.Other
{
    public class ServerResponse
    {
        public int Code;
        public PelvomexToken AppToken;
        public PelvomexToken UserToken;
        public HttpResponseMessage Response;
        public Exception Exception;
        public string ResponseString;
        public HttpRequestMessage AppTokenRequest;
        public HttpRequestMessage UserTokenRequest;

        public ServerResponse(int code)
        {
            Code = code;
        }

        public ServerResponse(HttpResponseMessage response)
        {
            Code = (int) response.StatusCode;
            Response = response;
        }

        public ServerResponse(HttpResponseMessage response, string responseString)
        {
            Code = (int) response.StatusCode;
            Response = response;
            ResponseString = responseString;
        }

        /// <summary>
        /// -1 marks a call that threw and got no HTTP status, so IsSuccessStatusCode is false.
        /// </summary>
        public ServerResponse(Exception exception)
        {
            Code = -1;
            Exception = exception;
        }

        /// <summary>
        /// Copies only the two tokens. Code stays 0, so IsSuccessStatusCode is false, and Response,
        /// Exception and the request fields stay null.
        /// </summary>
        public ServerResponse(ServerResponse response){
            AppToken = response.AppToken;
            UserToken = response.UserToken;
        }

        /// <summary>
        /// Inclusive 2xx range: 204 is success, while 199 and 302 are not.
        /// </summary>
        public bool IsSuccessStatusCode => Code >= 200 && Code <= 299;
    }

    /// <summary>
    /// The struct constraint on TError is what allows the nullable Error field. A default instance
    /// has both Result and Error null.
    /// </summary>
    public struct ServerResponse<TResult, TError> where TResult : class where TError : struct
    {
        //Response = success
        public TResult Result;
        
        //Response = failure
        public TError? Error;

        public ServerResponse(TResult result, TError? error)
        {
            Result = result;
            Error = error;
        }

        public ServerResponse(TError error)
            : this(null, error)
        {
        }

        public ServerResponse(TResult result)
            : this(result, null)
        {
        }
    }
}
