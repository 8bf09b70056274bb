/*
 * Public laserline viewfinder whose properties all route through Current to an implementation made
 * by a shared static factory. Both constructors pass this object to the factory so the
 * implementation can register it against its native viewfinder.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public class LaserlineViewfinder : IViewfinder
  {
    private readonly LaserlineViewfinderAbstract implementation;

    internal static LaserlineViewfinderFactory Factory { get; private set; }

    static LaserlineViewfinder()
    {
      Factory = new LaserlineViewfinderFactory();
    }

    public LaserlineViewfinder()
    {
      implementation = Factory.Create(this);
    }

    public LaserlineViewfinder(LaserlineViewfinderStyle style)
    {
      implementation = Factory.Create(this, style);
    }

    public static bool IsSupported => Factory.IsSupported;

    public FloatWithUnit Width
    {
      get => Current.Width;
      set => Current.Width = value;
    }

    public Color EnabledColor
    {
      get => Current.EnabledColor;
      set => Current.EnabledColor = value;
    }

    public Color DisabledColor
    {
      get => Current.DisabledColor;
      set => Current.DisabledColor = value;
    }

    public LaserlineViewfinderStyle Style => Current.Style;

    /// <summary>
    /// A null implementation makes every property that goes through Current throw the exception
    /// from NotImplementedInReferenceAssembly, so reads and writes fail rather than return
    /// defaults.
    /// </summary>
    internal LaserlineViewfinderAbstract Current => implementation ?? throw NotImplementedInReferenceAssembly();
  }
}
