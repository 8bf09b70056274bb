/*
 * Builds rectangular selection implementations in three ways: from a full size, from a width and
 * aspect ratio, or from a height and aspect ratio. Each creator passes a sizing callback to the
 * shared implementation class, which calls it on a newly created native object. Each call
 * therefore produces a separate native selection.
 */
using System;
using Evsanix.DataCapture.Core.Area.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified.Shared
{
    internal class RectangularLocationSelectionFactory
    {
        /// <summary>
        /// The captured size is converted to native units only when the callback runs inside the
        /// implementation's constructor.
        /// </summary>
        private static readonly Func<RectangularLocationSelection, SizeWithUnit, RectangularLocationSelectionAbstract> creator =
            (locationSelection, size) => new RectangularLocationSelectionImplementation(locationSelection,
                native => native.SetWidthAndHeight(size.Width.ToNative(), size.Height.ToNative()));

        /// <summary>
        /// Example: width w and aspectRatio 0.5f become SetWidthAndAspectRatio(w.ToNative(), 0.5f)
        /// on the new native object; the ratio is passed through unchanged.
        /// </summary>
        private static readonly Func<RectangularLocationSelection, FloatWithUnit, float, RectangularLocationSelectionAbstract> creatorWithWidth =
            (locationSelection, width, aspectRatio) => new RectangularLocationSelectionImplementation(locationSelection,
                native => native.SetWidthAndAspectRatio(width.ToNative(), aspectRatio));

        private static readonly Func<RectangularLocationSelection, FloatWithUnit, float, RectangularLocationSelectionAbstract> creatorWithHeight =
            (locationSelection, height, aspectRatio) => new RectangularLocationSelectionImplementation(locationSelection,
                native => native.SetHeightAndAspectRatio(height.ToNative(), aspectRatio));

        /// <summary>
        /// Checks only the full-size creator; all three are readonly non-null lambdas, so this is
        /// always true and none of the Create methods returns null.
        /// </summary>
        public bool IsSupported => creator != null;

        public RectangularLocationSelectionAbstract Create(RectangularLocationSelection locationSelection, SizeWithUnit size) =>
            creator?.Invoke(locationSelection, size);

        public RectangularLocationSelectionAbstract CreateWithWidthAndAspectRatio(RectangularLocationSelection locationSelection, FloatWithUnit width, float aspectRatio) =>
            creatorWithWidth?.Invoke(locationSelection, width, aspectRatio);

        public RectangularLocationSelectionAbstract CreateWithHeightAndAspectRatio(RectangularLocationSelection locationSelection, FloatWithUnit height, float aspectRatio) =>
            creatorWithHeight?.Invoke(locationSelection, height, aspectRatio);
    }
}
