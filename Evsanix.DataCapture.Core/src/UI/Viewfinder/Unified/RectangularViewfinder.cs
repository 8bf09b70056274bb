/*
 * A public viewfinder that forwards every property and sizing call to an implementation object
 * made by a shared static factory. Each constructor passes this instance to the factory, along
 * with any style and line style chosen. The object it gets back is kept for the viewfinder's whole
 * lifetime. All members reach that object through Current, so none of them works if the factory
 * returned null.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public class RectangularViewfinder : IViewfinder
  {
    private readonly RectangularViewfinderAbstract implementation;

    /// <summary>
    /// Created once in the static constructor, so it exists before any instance constructor or
    /// IsSupported runs. The private setter keeps outside code from replacing it.
    /// </summary>
    internal static RectangularViewfinderFactory Factory { get; private set; }

    static RectangularViewfinder()
    {
      Factory = new RectangularViewfinderFactory();
    }

    public RectangularViewfinder()
    {
      implementation = Factory.Create(this);
    }

    public RectangularViewfinder(RectangularViewfinderStyle style)
    {
      implementation = Factory.Create(this, style);
    }

    public RectangularViewfinder(RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
    {
      implementation = Factory.Create(this, style, lineStyle);
    }

    public static bool IsSupported => Factory.IsSupported;

    /// <summary>
    /// Style and LineStyle have no setters here; they can only be chosen through the constructors.
    /// </summary>
    public RectangularViewfinderStyle Style => Current.Style;

    public RectangularViewfinderLineStyle LineStyle => Current.LineStyle;

    public Color Color
    {
      get => Current.Color;
      set => Current.Color = value;
    }

    public Color DisabledColor
    {
      get => Current.DisabledColor;
      set => Current.DisabledColor = value;
    }

    public float Dimming
    {
      get => Current.Dimming;
      set => Current.Dimming = value;
    }

    public RectangularViewfinderAnimation Animation
    {
      get => Current.Animation;
      set => Current.Animation = value;
    }

    public SizeWithUnitAndAspect SizeWithUnitAndAspect => Current.SizeWithUnitAndAspect;

    public void SetSize(SizeWithUnit size) => Current.SetSize(size);

    public void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio) =>
      Current.SetWidthAndAspectRatio(width, heightToWidthAspectRatio);

    public void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio) =>
      Current.SetHeightAndAspectRatio(height, widthToHeightAspectRatio);

    public void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio) =>
      Current.SetShorterDimensionAndAspectRatio(fraction, aspectRatio);

    /// <summary>
    /// Every member goes through this property, so a null implementation throws the exception that
    /// NotImplementedInReferenceAssembly builds, not a NullReferenceException.
    /// </summary>
    internal RectangularViewfinderAbstract Current => implementation ?? throw NotImplementedInReferenceAssembly();
  }
}
