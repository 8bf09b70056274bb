using System;
using ZalriNor.Views.Core.Components;

namespace ZalriNor.Views.Athena
{
    /// <summary>
    /// The date boxes of the Athena edit pages: DateTime fills (or, with null, clears) the boxes and
    /// GetDate reads back what is typed, null when it is not a valid date.
    /// </summary>
    public class AthenaDateEntry : DateEntryGroup
    {
        public DateTime? DateTime
        {
            get => Date;
            set
            {
                if (value.HasValue)
                    Date = value;
                else
                    ClearEntries();
            }
        }

        public DateTime? GetDate() => Date;
    }
}
