/*
 * Unified rectangular viewfinder that creates and owns a native one, either the default or one for
 * a given style and line style, and forwards every property and sizing call to it. There are four
 * size setters, one per SizingMode variant. SizeWithUnitAndAspect converts the native size state
 * back into the unified struct.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
  /// <summary>
  /// The binding has no public rectangular viewfinder, so this holds the native one. It is
  /// registered only from native to unified.
  /// </summary>
  internal class RectangularViewfinderImplementation : RectangularViewfinderAbstract
  {
    public NativeRectangularViewfinder PlatformImpl { get; private set; }

    public RectangularViewfinderImplementation(RectangularViewfinder viewfinder)
    {
      PlatformImpl = NativeRectangularViewfinder.Create();
      DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
    }

    /// <summary>
    /// The style-only overload defaults the line style to Light through the three-argument
    /// constructor.
    /// </summary>
    public RectangularViewfinderImplementation(RectangularViewfinder viewfinder, RectangularViewfinderStyle style)
      : this(viewfinder, style, RectangularViewfinderLineStyle.Light)
    {
    }

    public RectangularViewfinderImplementation(RectangularViewfinder viewfinder,
                                               RectangularViewfinderStyle style,
                                               RectangularViewfinderLineStyle lineStyle)
    {
      PlatformImpl = NativeRectangularViewfinder.CreateForStyles(style.ToNative(), lineStyle.ToNative());
      DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
    }

    public override RectangularViewfinderStyle Style => PlatformImpl.Style.FromNative();

    public override RectangularViewfinderLineStyle LineStyle => PlatformImpl.LineStyle.FromNative();

    public override Color Color
    {
      get => PlatformImpl.Color.FromNative();
      set => PlatformImpl.Color = value.ToNativeColor();
    }

    public override Color DisabledColor
    {
      get => PlatformImpl.DisabledColor.FromNative();
      set => PlatformImpl.DisabledColor = value.ToNativeColor();
    }

    public override float Dimming
    {
      get => PlatformImpl.Dimming;
      set => PlatformImpl.Dimming = value;
    }

    public override RectangularViewfinderAnimation Animation
    {
      get
      {
        // The TryGet result is ignored, and whatever the out value holds is returned. Animations
        // created through RectangularViewfinderAnimationImplementation register the entry this
        // looks up.
        DependencyRegistry<RectangularViewfinderAnimation>.TryGet(PlatformImpl.Animation, out var animation);
        return animation;
      }
      // A null value, or one whose Current is not a RectangularViewfinderAnimationImplementation,
      // sets the native animation to null.
      set => PlatformImpl.Animation = (value?.Current as RectangularViewfinderAnimationImplementation)?.PlatformImpl;
    }

    /// <summary>
    /// Converted on every read, so the result mirrors the native state at that moment.
    /// </summary>
    public override SizeWithUnitAndAspect SizeWithUnitAndAspect => PlatformImpl.SizeWithUnitAndAspect.FromNative();

    /// <summary>
    /// Width and height are converted separately, so each keeps its own unit.
    /// </summary>
    public override void SetSize(SizeWithUnit size) =>
      PlatformImpl.SetWidthAndHeight(size.Width.ToNative(), size.Height.ToNative());

    public override void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio) =>
      PlatformImpl.SetWidthAndAspectRatio(width.ToNative(), heightToWidthAspectRatio);

    public override void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio) =>
      PlatformImpl.SetHeightAndAspectRatio(height.ToNative(), widthToHeightAspectRatio);

    /// <summary>
    /// Unlike the other setters, fraction is a bare float with no unit.
    /// </summary>
    public override void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio) =>
      PlatformImpl.SetShorterDimensionAndAspectRatio(fraction, aspectRatio);
  }
}
