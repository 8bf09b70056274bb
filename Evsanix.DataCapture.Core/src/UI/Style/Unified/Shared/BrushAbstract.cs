/*
 * Contract for a brush's platform side, plus a static hook that supplies the shared transparent
 * brush.
 */
using System;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
  internal abstract class BrushAbstract
  {
    public static Func<Brush> TransparentBrush { get; set; }

    public abstract Color FillColor { get; }

    public abstract Color StrokeColor { get; }

    public abstract float StrokeWidth { get; }
  }
}
