/*
 * Wraps a platform implementation of a rectangular viewfinder animation whose only exposed
 * setting, Looping, is fixed at construction and read back through Current.
 */
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public class RectangularViewfinderAnimation
  {
    private readonly RectangularViewfinderAnimationAbstract implementation;

    internal static RectangularViewfinderAnimationFactory Factory { get; private set; }

    static RectangularViewfinderAnimation()
    {
      Factory = new RectangularViewfinderAnimationFactory();
    }

    public RectangularViewfinderAnimation(bool looping)
    {
      implementation = Factory.Create(this, looping);
    }

    public static bool IsSupported => Factory.IsSupported;

    /// <summary>
    /// Read from the implementation rather than stored here, so it throws when the factory produced
    /// none.
    /// </summary>
    public bool Looping => Current.Looping;

    internal RectangularViewfinderAnimationAbstract Current => implementation ?? throw NotImplementedInReferenceAssembly();
  }
}
