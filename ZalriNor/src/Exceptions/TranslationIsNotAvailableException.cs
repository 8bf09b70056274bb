/*
 * Exception carrying either the default message or one that names the LANG value and the first
 * text passed in.
 */
using System;
using ZalriNor.Constants;

namespace ZalriNor.Exceptions
{
    public class TranslationIsNotAvailableException : Exception
    {
        public TranslationIsNotAvailableException()
        { }

        public TranslationIsNotAvailableException(LANG lang, string firstText)
            : base($"Translation is not available for {lang}. First text: {firstText}")
        { }
    }
}
