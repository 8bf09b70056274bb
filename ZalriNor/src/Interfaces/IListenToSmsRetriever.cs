/*
 * A platform hook that calls codeReceived when an SMS code arrives.
 */
using System;

namespace ZalriNor.Interfaces
{
    public interface IListenToSmsRetriever
    {
        void ListenToSmsRetriever(Action codeReceived);
    }
}
