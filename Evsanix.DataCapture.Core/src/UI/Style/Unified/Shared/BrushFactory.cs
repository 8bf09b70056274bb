/*
 * Creates unified brushes. A static creator builds a platform-backed implementation from Forms
 * colors, and Create wraps an existing platform brush and registers the pair both ways. The static
 * constructor also installs the transparent-brush hook that Brush.TransparentBrush invokes.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified.Implementation;
using Xamarin.Forms;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
  public class BrushFactory
  {
    private static readonly Func<Color, Color, float, Brush, BrushAbstract> creator;

    internal BrushFactory()
    {
    }

    static BrushFactory()
    {
      creator = (fillColor, strokeColor, strokeWidth, unifiedBrush) =>
        new BrushImplementation(fillColor, strokeColor, strokeWidth, unifiedBrush);

      BrushAbstract.TransparentBrush = () =>
      {
        // Reuses the wrapper already registered for the platform transparent brush. Only on a miss
        // is a new one built and registered, so later lookups of that same instance return it.
        if (!DependencyRegistry<Brush>.TryGet(Core.UI.Style.Brush.TransparentBrush,
                                              out var unifiedBrush))
        {
          unifiedBrush =
            Brush.Factory.Create(Core.UI.Style.Brush.TransparentBrush);
        }

        return unifiedBrush;
      };
    }

    public bool IsSupported => creator != null;

    internal BrushAbstract Create(Color fillColor, Color strokeColor, float strokeWidth, Brush unifiedBrush)
    {
      return creator?.Invoke(fillColor, strokeColor, strokeWidth, unifiedBrush);
    }

    public Brush Create(Core.UI.Style.Brush nativeInstance)
    {
      var unifiedBrush = new Brush(new BrushImplementation(nativeInstance.RequireNotNull(nameof(nativeInstance))));
      DependencyRegistry<Brush>.Add(nativeInstance, unifiedBrush);
      DependencyRegistry<Core.UI.Style.Brush>.Add(unifiedBrush, nativeInstance);

      return unifiedBrush;
    }
  }
}
