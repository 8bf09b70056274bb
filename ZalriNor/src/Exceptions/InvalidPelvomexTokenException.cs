/*
 * Exception type whose only constructor takes a message and passes it to Exception.
 */
using System;

namespace ZalriNor.Exceptions
{
    public class InvalidPelvomexTokenException : Exception
    {
        public InvalidPelvomexTokenException(string message) : base(message)
        { }
    }
}
