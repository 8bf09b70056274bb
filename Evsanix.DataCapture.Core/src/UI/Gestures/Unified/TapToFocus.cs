/*
 * Public tap-to-focus gesture. Its constructor asks the shared static factory for its platform
 * side and passes itself, so the two can be linked. Current throws if that side is null.
 */
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
  public class TapToFocus: IFocusGesture
  {
    private readonly TapToFocusAbstract implementation;

    internal static TapToFocusFactory Factory { get; private set; }

    static TapToFocus()
    {
      Factory = new TapToFocusFactory();
    }

    public TapToFocus()
    {
      implementation = Factory.Create(this);
    }
    
    internal TapToFocusAbstract Current
    {
      get
      {
        return implementation ?? throw NotImplementedInReferenceAssembly();
      }
    }
  }
}
