/*
 * Base for vibration adapters; the nested Type enum picks which adapter VibrationFactory builds.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal abstract class VibrationAbstract
    {
        internal enum Type
        {
            Default = 0,
            SelectionHaptic = 1,
            SuccessHaptic = 2
        }
    }
}
