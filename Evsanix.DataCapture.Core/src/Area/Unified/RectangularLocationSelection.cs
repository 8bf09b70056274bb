/*
 * Public rectangular selection built either from a full size or from one side plus an aspect
 * ratio. A static factory creates the implementation for each instance, and every read goes
 * through Current, which throws when no implementation exists.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified
{
    public class RectangularLocationSelection : ILocationSelection
    {
        internal static RectangularLocationSelectionFactory Factory { get; private set; }

        static RectangularLocationSelection()
        {
            Factory = new RectangularLocationSelectionFactory();
        }

        internal RectangularLocationSelection(SizeWithUnit size)
        {
            implementation = Factory.Create(this, size);
        }

        /// <summary>
        /// createWithWidth decides which side the given value is. It defaults to false, so the
        /// value is treated as the height unless a caller passes true.
        /// </summary>
        internal RectangularLocationSelection(FloatWithUnit withUnit, float aspectRatio, bool createWithWidth = false)
        {
            if (createWithWidth)
            {
                // The width path and the height path call different factory methods; the ratio is
                // forwarded unchanged in both.
                implementation = Factory.CreateWithWidthAndAspectRatio(this, withUnit, aspectRatio);
            }
            else
            {
                implementation = Factory.CreateWithHeightAndAspectRatio(this, withUnit, aspectRatio);
            }
        }

        public static bool IsSupported => Factory.IsSupported;

        public static RectangularLocationSelection Create(SizeWithUnit size)
        {
            return new RectangularLocationSelection(size);
        }

        /// <summary>
        /// The value is the width and the ratio is passed on as height-to-width; no size is
        /// computed here.
        /// </summary>
        public static RectangularLocationSelection CreateWithWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            return new RectangularLocationSelection(width, heightToWidthAspectRatio, true);
        }
        /// <summary>
        /// Mirror of the width variant: the value is the height and the ratio is width-to-height.
        /// </summary>
        public static RectangularLocationSelection CreateWithHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio)
        {
            return new RectangularLocationSelection(height, widthToHeightAspectRatio, false);
        }

        public SizeWithUnitAndAspect SizeWithUnitAndAspect => Current.SizeWithUnitAndAspect;

        /// <summary>
        /// Fails with the reference-assembly error if no implementation was created, so
        /// SizeWithUnitAndAspect fails the same way.
        /// </summary>
        internal Area.Unified.Shared.RectangularLocationSelectionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        private readonly Area.Unified.Shared.RectangularLocationSelectionAbstract implementation;
    }
}
