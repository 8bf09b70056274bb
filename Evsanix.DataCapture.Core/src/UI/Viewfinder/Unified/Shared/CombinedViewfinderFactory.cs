/*
 * Creates the platform side of a combined viewfinder through a static delegate set at type
 * initialization, so IsSupported holds and Create returns a new CombinedViewfinderImplementation.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal class CombinedViewfinderFactory
  {
    private static readonly Func<CombinedViewfinder,
    CombinedViewfinderAbstract>
    creator =
      viewfinder => new CombinedViewfinderImplementation(viewfinder);

    public bool IsSupported => creator != null;

    public CombinedViewfinderAbstract Create(CombinedViewfinder viewfinder)
    {
      return creator?.Invoke(viewfinder);
    }
  }
}
