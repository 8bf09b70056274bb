/*
 * Creates the platform side of a tap-to-focus gesture through a static delegate set at type
 * initialization, so IsSupported holds and Create returns a new TapToFocusImplementation.
 */
using System;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
  internal class TapToFocusFactory
  {
    private static readonly Func<TapToFocus, TapToFocusAbstract> creator =
      tapToFocus => new TapToFocusImplementation(tapToFocus);

    public bool IsSupported => creator != null;

    public TapToFocusAbstract Create(TapToFocus tapToFocus)
    {
      return creator?.Invoke(tapToFocus);
    }
  }
}
