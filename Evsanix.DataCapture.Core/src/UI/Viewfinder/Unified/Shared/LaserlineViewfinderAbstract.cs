/*
 * Contract for a laserline viewfinder's platform side. The width and the enabled and disabled
 * colors are settable, while the style is read-only.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal abstract class LaserlineViewfinderAbstract
  {
    public abstract FloatWithUnit Width { get; set; }

    public abstract Color EnabledColor { get; set; }

    public abstract Color DisabledColor { get; set; }

    public abstract LaserlineViewfinderStyle Style { get;  }
  }
}
