/*
 * Creates the platform side of a laserline viewfinder through two static delegates: one for the
 * default style and one for a given style. Both are set at type initialization.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal class LaserlineViewfinderFactory
  {
    private static readonly Func<LaserlineViewfinder, LaserlineViewfinderAbstract>
      creator =
        viewfinder => new LaserlineViewfinderImplementation(viewfinder);

    private static readonly Func<LaserlineViewfinder,
                                 LaserlineViewfinderStyle,
                                 LaserlineViewfinderAbstract>
      creator_2 =
        (viewfinder,
         style) => new LaserlineViewfinderImplementation(viewfinder, style);

    /// <summary>
    /// Checks only the single-argument creator; creator_2 is assigned alongside it, so both
    /// overloads are available.
    /// </summary>
    public bool IsSupported => creator != null;

    public LaserlineViewfinderAbstract Create(LaserlineViewfinder viewfinder)
    {
      return creator?.Invoke(viewfinder);
    }

    public LaserlineViewfinderAbstract
      Create(LaserlineViewfinder viewfinder,
             LaserlineViewfinderStyle style)
    {
      return creator_2?.Invoke(viewfinder, style);
    }
  }
}
