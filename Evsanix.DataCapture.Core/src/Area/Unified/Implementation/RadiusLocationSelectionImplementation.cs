/*
 * Wraps a platform radius selection for a unified RadiusLocationSelection. The radius is converted
 * to the platform unit type once, on creation, and converted back on each read of Radius.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Area.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified.Implementation
{
    internal class RadiusLocationSelectionImplementation : RadiusLocationSelectionAbstract
    {
        public Evsanix.DataCapture.Core.Area.RadiusLocationSelection PlatfromImpl { get; private set; }

        public RadiusLocationSelectionImplementation(RadiusLocationSelection locationSelection, FloatWithUnit radius)
        {
            PlatfromImpl = Evsanix.DataCapture.Core.Area.RadiusLocationSelection.Create(radius.ToNative());
            // The pair is registered in both directions. Code holding the platform selection can
            // find its unified owner, and code holding the unified selection can find the platform
            // object to pass down.
            DependencyRegistry<Unified.ILocationSelection>.Add(PlatfromImpl, locationSelection);
            DependencyRegistry<Evsanix.DataCapture.Core.Area.ILocationSelection>.Add(locationSelection, PlatfromImpl);
        }

        public override FloatWithUnit Radius => PlatfromImpl.Radius.FromNative();
    }
}
