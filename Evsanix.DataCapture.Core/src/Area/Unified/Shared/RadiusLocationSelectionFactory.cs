/*
 * Builds radius selection implementations through a static creator delegate.
 */
using System;
using Evsanix.DataCapture.Core.Area.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified.Shared
{
    internal class RadiusLocationSelectionFactory
    {
        private static readonly Func<RadiusLocationSelection, FloatWithUnit, RadiusLocationSelectionAbstract> creator =
            (locationSelection, radius) => new RadiusLocationSelectionImplementation(locationSelection, radius);

        /// <summary>
        /// The creator is readonly and set to a non-null lambda, so this is always true and Create
        /// never returns null.
        /// </summary>
        public bool IsSupported => creator != null;

        public RadiusLocationSelectionAbstract Create(RadiusLocationSelection locationSelection, FloatWithUnit radius)
        {
            return creator?.Invoke(locationSelection, radius);
        }
    }
}
