/*
 * Builds overlay implementations through two static delegates, one with a view and one without.
 * Its static constructor installs the default-brush function, so the first access to any static
 * member of the factory, including IsSupported, sets DefaultBrush.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.UI.Unified.Shared
{
    class BarcodeCaptureOverlayFactory
    {
        #region Properties

        private static readonly Func<BarcodeCapture, BarcodeCaptureOverlay, BarcodeCaptureOverlayAbstract> creator_2 = 
            (BarcodeCapture barcodeCapture, BarcodeCaptureOverlay overlay) => new BarcodeCaptureOverlayImplementation(barcodeCapture, overlay);

        private static readonly Func<BarcodeCapture, DataCaptureView, BarcodeCaptureOverlay, BarcodeCaptureOverlayAbstract> creator_3 = 
            (BarcodeCapture barcodeCapture, DataCaptureView view, BarcodeCaptureOverlay overlay) => new BarcodeCaptureOverlayImplementation(barcodeCapture, view, overlay);

        /// <summary>
        /// Reading this static property runs the static constructor first, so DefaultBrush is
        /// already assigned when it is checked, unless other code resets it.
        /// </summary>
        public static bool IsSupported =>
            creator_3 != null
            && creator_2 != null
            && BarcodeCaptureOverlayAbstract.DefaultBrush != null;
        #endregion

        #region Construction

        static BarcodeCaptureOverlayFactory() =>
            BarcodeCaptureOverlayAbstract.DefaultBrush = () =>
                    {
                        // Reuses the unified brush registered for the platform default brush if
                        // there is one; otherwise wraps the platform default in a new unified
                        // brush.
                        return DependencyRegistry<Brush>.TryGet(Overlay.BarcodeCaptureOverlay.DefaultBrush, out var brush) ? brush : Brush.Factory.Create(Overlay.BarcodeCaptureOverlay.DefaultBrush);
                    };

        public BarcodeCaptureOverlayAbstract Create(BarcodeCapture barcodeCapture, BarcodeCaptureOverlay overlay) => creator_2?.Invoke(barcodeCapture, overlay);

        public BarcodeCaptureOverlayAbstract Create(BarcodeCapture barcodeCapture, DataCaptureView view, BarcodeCaptureOverlay overlay) => creator_3?.Invoke(barcodeCapture, view, overlay);
        #endregion
    }
}
