/*
 * Contract for a rectangular viewfinder's platform side. Style and line style are read-only and
 * fixed when the factory builds it; colors, dimming and animation are settable. Size is set by one
 * of four setters: explicit size, width or height with an aspect ratio, or a fraction of the
 * shorter dimension. It is read back as SizeWithUnitAndAspect.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal abstract class RectangularViewfinderAbstract
  {
    public abstract RectangularViewfinderStyle Style { get; }

    public abstract RectangularViewfinderLineStyle LineStyle { get; }

    public abstract Color Color { get; set; }

    public abstract Color DisabledColor { get; set; }

    public abstract float Dimming { get; set; }

    public abstract RectangularViewfinderAnimation Animation { get; set; }

    public abstract SizeWithUnitAndAspect SizeWithUnitAndAspect { get; }


    public abstract void SetSize(SizeWithUnit size);

    public abstract void SetWidthAndAspectRatio(FloatWithUnit width,
                                                float heightToWidthAspectRatio);

    public abstract void SetHeightAndAspectRatio(FloatWithUnit height,
                                                 float widthToHeightAspectRatio);

    public abstract void SetShorterDimensionAndAspectRatio(float fraction,
                                                           float aspectRatio);
  }
}
