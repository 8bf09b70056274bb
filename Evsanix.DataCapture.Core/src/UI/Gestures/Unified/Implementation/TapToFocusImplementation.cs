/*
 * Pairs a unified tap-to-focus gesture with a newly created platform gesture and registers the
 * mapping both ways. It runs inside the unified constructor, before that object's implementation
 * field is assigned.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Gesture;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation
{
  internal class TapToFocusImplementation : TapToFocusAbstract
  {
    public Core.UI.Gesture.TapToFocus PlatformImpl { get; private set; }

    public TapToFocusImplementation(TapToFocus tapToFocus)
    {
      PlatformImpl = Core.UI.Gesture.TapToFocus.Create();

      DependencyRegistry<IFocusGesture>.Add(PlatformImpl, tapToFocus);
      DependencyRegistry<Core.UI.Gesture.IFocusGesture>.Add(tapToFocus,
                                                            PlatformImpl);
    }
  }
}
