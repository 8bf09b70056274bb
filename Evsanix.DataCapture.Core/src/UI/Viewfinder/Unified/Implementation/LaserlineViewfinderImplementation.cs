/*
 * Unified laserline viewfinder that creates its own native viewfinder, either the default one or
 * one for a given style, and forwards width and colours to it. Values are converted on every
 * access and nothing is cached here, so the native object is the only store. Style has only a
 * getter; it is chosen through the constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
  /// <summary>
  /// The binding has no public laserline viewfinder, so this holds the native one. It is
  /// registered only from native to unified.
  /// </summary>
  internal class LaserlineViewfinderImplementation : LaserlineViewfinderAbstract
  {
    public NativeLaserlineViewfinder PlatformImpl { get; private set; }

    public LaserlineViewfinderImplementation(LaserlineViewfinder viewfinder)
    {
      PlatformImpl = NativeLaserlineViewfinder.Create();
      // Keyed by the native viewfinder, so code holding the native object can find this unified
      // one.
      DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
    }

    public LaserlineViewfinderImplementation(LaserlineViewfinder viewfinder, LaserlineViewfinderStyle style)
    {
      PlatformImpl = NativeLaserlineViewfinder.CreateForStyle(style.ToNative());
      DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
    }

    public override FloatWithUnit Width
    {
      get => PlatformImpl.Width.FromNative();
      set => PlatformImpl.Width = value.ToNative();
    }

    public override Color EnabledColor
    {
      get => PlatformImpl.EnabledColor.FromNative();
      // Colours are written through ToNativeColor and read back through FromNative.
      set => PlatformImpl.EnabledColor = value.ToNativeColor();
    }

    public override Color DisabledColor
    {
      get => PlatformImpl.DisabledColor.FromNative();
      set => PlatformImpl.DisabledColor = value.ToNativeColor();
    }

    public override LaserlineViewfinderStyle Style => PlatformImpl.Style.FromNative();
  }
}
