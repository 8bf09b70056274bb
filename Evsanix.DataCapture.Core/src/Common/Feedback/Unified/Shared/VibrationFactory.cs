/*
 * Maps a VibrationAbstract.Type to the adapter for a unified Vibration. Default builds a
 * DefaultVibrationImplementation, and each haptic kind goes through its own creator field.
 * IsSupported looks only at the default creator.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal class VibrationFactory
    {
        private static readonly Func<Vibration, VibrationAbstract> creator_default
            = vibration => new Implementation.DefaultVibrationImplementation(vibration);

        private static readonly Func<Vibration, VibrationAbstract> creator_selectionhaptic;
        private static readonly Func<Vibration, VibrationAbstract> creator_successhaptic;

        public static bool IsSupported => creator_default != null;

        public static VibrationAbstract Create(Vibration vibration, VibrationAbstract.Type type)
        {
            switch (type)
            {
                case VibrationAbstract.Type.Default:
                    return creator_default?.Invoke(vibration);
                case VibrationAbstract.Type.SelectionHaptic:
                    return creator_selectionhaptic?.Invoke(vibration);
                case VibrationAbstract.Type.SuccessHaptic:
                    return creator_successhaptic?.Invoke(vibration);
                default:
                    // Reached only for values outside the three enum members, for example
                    // (VibrationAbstract.Type)3.
                    throw new NotSupportedException("Unrecognized vibration type");
            }
        }
    }
}
