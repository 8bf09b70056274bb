/*
 * Contract for a combined viewfinder's platform side: add viewfinders, optionally at a point of
 * interest, and remove one or all.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal abstract class CombinedViewfinderAbstract
  {
    public abstract void AddViewfinder(IViewfinder viewfinder);

    public abstract void AddViewfinder(IViewfinder viewfinder,
                                       PointWithUnit pointOfInterest);

    public abstract void RemoveViewfinder(IViewfinder viewfinder);

    public abstract void RemoveAll();
  }
}
