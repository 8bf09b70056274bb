/*
 * Base type for a rectangular selection implementation; subclasses report size, unit and aspect.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified.Shared
{
    internal abstract class RectangularLocationSelectionAbstract
    {
        public abstract SizeWithUnitAndAspect SizeWithUnitAndAspect { get; }
    }
}
