/*
 * Public radius selection whose work is done by an implementation object built by a shared static
 * factory; the radius is read through that implementation.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified
{
    public class RadiusLocationSelection : ILocationSelection
    {
        internal static RadiusLocationSelectionFactory Factory { get; private set; }

        static RadiusLocationSelection()
        {
            Factory = new RadiusLocationSelectionFactory();
        }

        internal RadiusLocationSelection(FloatWithUnit radius)
        {
            // Passes this so the implementation is tied to the unified object that owns it.
            implementation = Factory.Create(this, radius);
        }
                
        public static bool IsSupported => Factory.IsSupported;

        public static RadiusLocationSelection Create(FloatWithUnit radius)
        {
            return new RadiusLocationSelection(radius);
        }

        public FloatWithUnit Radius => Current.Radius;

        /// <summary>
        /// Throws the reference-assembly error when no implementation was built, so every member
        /// read through Current fails the same way.
        /// </summary>
        internal Area.Unified.Shared.RadiusLocationSelectionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        private readonly Area.Unified.Shared.RadiusLocationSelectionAbstract implementation;
    }
}
