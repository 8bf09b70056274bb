/*
 * Wraps a GetCareUpdateErrors value in an exception so callers can catch it and read which error
 * occurred.
 */
using System;
using Pelvomex.Shared.Enums;

namespace NAVIGATER.Exceptions
{
    public class CareUpdateLoadException : Exception
    {
        public CareUpdateLoadException(GetCareUpdateErrors error)
        {
            Error = error;
        }

        public GetCareUpdateErrors Error { get; }
    }
}
