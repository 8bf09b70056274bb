/*
 * Holds a native rectangular location selection and reports its size, converted back from native
 * form. Sizing is supplied as a callback, so one class serves every way of specifying the
 * rectangle. Construction creates the native object, sizes it, then registers it with the public
 * selection.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified.Shared;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using NativeRectangularLocationSelection = Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection;

namespace Evsanix.DataCapture.Core.Area.Unified.Implementation
{
    /// <summary>
    /// The binding has no public rectangular selection, so this holds the native one and sizes it
    /// with the given setter.
    /// </summary>
    internal class RectangularLocationSelectionImplementation : RectangularLocationSelectionAbstract
    {
        /// <summary>
        /// Assigned only in the constructor, so it stays the same native object for the wrapper's
        /// whole life.
        /// </summary>
        public NativeRectangularLocationSelection PlatformImpl { get; private set; }

        public RectangularLocationSelectionImplementation(RectangularLocationSelection locationSelection, Action<NativeRectangularLocationSelection> setSize)
        {
            // The native object has to exist before setSize can configure it; setSize is called
            // exactly once and must not be null.
            PlatformImpl = NativeRectangularLocationSelection.Create();
            setSize(PlatformImpl);
            // Registration comes after sizing, so the registered native object is already fully
            // configured.
            DependencyRegistry<ILocationSelection>.Add(PlatformImpl, locationSelection);
        }

        /// <summary>
        /// Read from the native object and converted on every access, so it always reflects the
        /// native state.
        /// </summary>
        public override SizeWithUnitAndAspect SizeWithUnitAndAspect => PlatformImpl.SizeWithUnitAndAspect.FromNative();
    }
}
