/*
 * Wraps a platform implementation that combines several viewfinders, each optionally placed at its
 * own point of interest; every public member forwards to it through Current.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public class CombinedViewfinder : IViewfinder
  {
    private readonly CombinedViewfinderAbstract implementation;

    internal static CombinedViewfinderFactory Factory { get; private set; }

    static CombinedViewfinder()
    {
      Factory = new CombinedViewfinderFactory();
    }

    public CombinedViewfinder()
    {
      // If the factory gives no implementation, construction still succeeds and the first member
      // call throws instead.
      implementation = Factory.Create(this);
    }

    public static bool IsSupported => Factory.IsSupported;

    public void AddViewfinder(IViewfinder viewfinder) => Current.AddViewfinder(viewfinder);

    public void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest) =>
      Current.AddViewfinder(viewfinder, pointOfInterest);

    public void RemoveViewfinder(IViewfinder viewfinder) => Current.RemoveViewfinder(viewfinder);

    public void RemoveAll() => Current.RemoveAll();

    /// <summary>
    /// Each forwarding member reads the implementation here, so a null one raises the
    /// reference-assembly exception.
    /// </summary>
    internal CombinedViewfinderAbstract Current => implementation ?? throw NotImplementedInReferenceAssembly();
  }
}
