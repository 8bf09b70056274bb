/*
 * Creates the platform side of a rectangular viewfinder through three static delegates, one per
 * Create overload: default, with a style, and with a style and a line style. All three are set at
 * type initialization, so each overload returns a new RectangularViewfinderImplementation.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal class RectangularViewfinderFactory
  {
    private static readonly Func<RectangularViewfinder, RectangularViewfinderAbstract>
      creator =
        viewfinder => new RectangularViewfinderImplementation(viewfinder);

    private static readonly Func<RectangularViewfinder,
                                 RectangularViewfinderStyle,
                                 RectangularViewfinderAbstract>
      creator_2 =
        (viewfinder,
         style) =>
        new RectangularViewfinderImplementation(viewfinder, style);

    private static readonly Func<RectangularViewfinder,
                                 RectangularViewfinderStyle,
                                 RectangularViewfinderLineStyle,
                                 RectangularViewfinderAbstract>
      creator_3 =
        (viewfinder,
         style,
         lineStyle) =>
        new RectangularViewfinderImplementation(viewfinder,
                                                style,
                                                lineStyle);

    /// <summary>
    /// Checks only the one-argument creator; creator_2 and creator_3 are initialized the same way.
    /// </summary>
    public bool IsSupported => creator != null;

    public RectangularViewfinderAbstract
      Create(RectangularViewfinder viewfinder)
    {
      return creator?.Invoke(viewfinder);
    }

    public RectangularViewfinderAbstract
      Create(RectangularViewfinder viewfinder,
             RectangularViewfinderStyle style)
    {
      return creator_2?.Invoke(viewfinder, style);
    }

    /// <summary>
    /// Style and line style are passed in at construction because the abstract type exposes them
    /// only as read-only properties.
    /// </summary>
    public RectangularViewfinderAbstract
      Create(RectangularViewfinder viewfinder,
             RectangularViewfinderStyle style,
             RectangularViewfinderLineStyle lineStyle)
    {
      return creator_3?.Invoke(viewfinder, style, lineStyle);
    }
  }
}
