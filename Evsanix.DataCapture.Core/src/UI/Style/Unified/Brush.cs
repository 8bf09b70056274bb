/*
 * Public brush whose fill color, stroke color and stroke width are all read through a
 * platform-backed implementation. A brush is built either from colors and a width by the shared
 * factory, or internally around an existing implementation.
 */
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Style.Unified
{
  public class Brush
  {
    private readonly BrushAbstract implementation;
    public static BrushFactory Factory { get; private set; }

    static Brush()
    {
      Factory = new BrushFactory();
    }

    internal Brush(BrushAbstract implementation)
    {
      this.implementation = implementation.RequireNotNull(nameof(implementation));
    }

    public static bool IsSupported => Factory.IsSupported;

    public Brush(Color fillColor, Color strokeColor, float strokeWidth)
    {
      implementation =
        Factory.Create(fillColor, strokeColor, strokeWidth, this);
    }

    public static Brush TransparentBrush
    {
      get
      {
        if (!IsSupported)
        {
          throw NotImplementedInReferenceAssembly();
        }

        // The delegate is assigned by BrushFactory's static constructor. That constructor runs
        // when this class's static constructor creates the factory, so the delegate is already set
        // when this getter runs.
        return BrushAbstract.TransparentBrush?.Invoke();
      }
    }

    public Color FillColor => Current.FillColor;

    public Color StrokeColor => Current.StrokeColor;

    public float StrokeWidth => Current.StrokeWidth;

    internal BrushAbstract Current
    {
      get
      {
        return implementation ?? throw NotImplementedInReferenceAssembly();
      }
    }
  }
}
