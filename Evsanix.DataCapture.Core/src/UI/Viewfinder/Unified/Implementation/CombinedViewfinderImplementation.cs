/*
 * Unified combined viewfinder backed by a freshly created native CombinedViewfinder, registered
 * both ways so that either side can be found from the other. Adding or removing a child looks up
 * its native viewfinder in the unified-to-native registry and forwards it, and a point of interest
 * is converted with ToNative.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using NativeViewfinder = Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
  /// <summary>
  /// Viewfinders without a native counterpart in the registry are skipped.
  /// </summary>
  internal class CombinedViewfinderImplementation : CombinedViewfinderAbstract
  {
    public Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder PlatformImpl { get; private set; }

    public CombinedViewfinderImplementation(CombinedViewfinder viewfinder)
    {
      PlatformImpl = Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder.Create();
      DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
      // This unified-to-native entry lets this viewfinder itself be found when it is added as a
      // child of another combined viewfinder.
      DependencyRegistry<NativeViewfinder>.Add(viewfinder, PlatformImpl);
    }

    public override void AddViewfinder(IViewfinder viewfinder)
    {
      if (DependencyRegistry<NativeViewfinder>.TryGet(viewfinder.RequireNotNull(nameof(viewfinder)), out var value))
      {
        PlatformImpl.AddViewfinder(value);
      }
    }

    public override void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest)
    {
      if (DependencyRegistry<NativeViewfinder>.TryGet(viewfinder.RequireNotNull(nameof(viewfinder)), out var value))
      {
        PlatformImpl.AddViewfinder(value, pointOfInterest.ToNative());
      }
    }

    public override void RemoveViewfinder(IViewfinder viewfinder)
    {
      // A viewfinder that has no native entry is ignored.
      if (DependencyRegistry<NativeViewfinder>.TryGet(viewfinder, out var value))
      {
        PlatformImpl.RemoveViewfinder(value);
      }
    }

    public override void RemoveAll() => PlatformImpl.RemoveAll();
  }
}
