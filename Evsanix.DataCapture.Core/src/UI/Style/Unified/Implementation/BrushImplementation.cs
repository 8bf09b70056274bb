/*
 * Android side of a unified brush. It wraps a platform brush and converts its integer colors to
 * Xamarin.Forms colors on every read. One constructor wraps an existing platform brush, and the
 * other builds a new one and records the wrapper–platform link both ways.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Implementation
{
    internal class BrushImplementation : BrushAbstract
    {
        public override Color FillColor =>
            new Android.Graphics.Color(PlatformImpl.FillColor).FromNative();

        public override Color StrokeColor =>
            new Android.Graphics.Color(PlatformImpl.StrokeColor).FromNative();

        public Core.UI.Style.Brush PlatformImpl { get; private set; }

        /// <summary>
        /// Registers nothing here; BrushFactory.Create registers the pair for brushes built this
        /// way.
        /// </summary>
        public BrushImplementation(Core.UI.Style.Brush nativeInstance)
        {
            PlatformImpl = nativeInstance.RequireNotNull(nameof(nativeInstance));
        }

        public BrushImplementation(Color fillColor,
                                   Color strokeColor,
                                   float strokeWidth,
                                   Brush unifiedBrush)
        {
            // Forms colors are converted to native colors and cast to int, the packed ARGB form
            // the platform brush takes; the width passes through unchanged.
            PlatformImpl = new Core.UI.Style.Brush((int)fillColor.ToNative(),
                                                   (int)strokeColor.ToNative(),
                                                   strokeWidth);

            DependencyRegistry<Core.UI.Style.Brush>.Add(unifiedBrush,
                                                        PlatformImpl);
            DependencyRegistry<Brush>.Add(PlatformImpl, unifiedBrush);
        }

        public override float StrokeWidth
        {
            get { return PlatformImpl.StrokeWidth; }
        }
    }
}
