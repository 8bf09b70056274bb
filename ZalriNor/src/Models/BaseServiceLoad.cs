/*
 * Delegates that loading code calls to show or hide a spinner and display messages.
 */
using System;

namespace ZalriNor.Models
{
    public class BaseServiceLoad
    {
        public Action<string> ShowSpinner;
        public Action HideSpinner;
        public Action<string> DisplayMessage;
    }
}
