using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
  /// <summary>
  /// Forms colours and native colours both hold R, G, B and A as fractions from 0 to 1.
  /// </summary>
  internal static class NativeColorExtensions
  {
    public static NativeColor ToNativeColor(this Color color) =>
      new NativeColor((float)color.R, (float)color.G, (float)color.B, (float)color.A);

    public static Color FromNative(this NativeColor color) =>
      Color.FromRgba(color.GetR(), color.GetG(), color.GetB(), color.GetA());
  }
}
