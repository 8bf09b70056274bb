/*
 * Base type for a radius selection implementation; subclasses report the radius as a value with
 * its unit.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified.Shared
{
    internal abstract class RadiusLocationSelectionAbstract
    {
        public abstract FloatWithUnit Radius { get; }
    }
}
