/*
 * Bridges the unified overlay to the platform overlay. The platform object is built from the
 * capture's platform implementation. DependencyRegistry holds the mappings from unified to
 * platform objects and back, which each property converts through.
 */
using Evsanix.DataCapture.Barcode.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.UI.Overlay;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using BarcodeCaptureImpl = Evsanix.DataCapture.Barcode.Capture.Unified.Implementation.BarcodeCaptureImplementation;
using Evsanix.DataCapture.Core.UI.Unified;
using CoreUI = Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.UI.Unified.Implementation
{
    class BarcodeCaptureOverlayImplementation : BarcodeCaptureOverlayAbstract
    {
        public Overlay.BarcodeCaptureOverlay PlatformImpl { get; private set; }

        public BarcodeCaptureOverlayImplementation(BarcodeCapture barcodeCapture, DataCaptureView view, Unified.BarcodeCaptureOverlay overlay)
        {
            // The lookup result is ignored, so a view with no registered platform counterpart
            // passes whatever TryGet outputs on to Create.
            DependencyRegistry<CoreUI.DataCaptureView>.TryGet(view, out var platformView);
            // Requires barcodeCapture.Current to be a BarcodeCaptureImpl; for any other type the
            // cast yields null and reading PlatformImpl throws.
            PlatformImpl = Overlay.BarcodeCaptureOverlay.Create((barcodeCapture.Current as BarcodeCaptureImpl).PlatformImpl, platformView);
            // Both directions are registered so that the platform overlay and the unified overlay
            // can each be resolved from the other.
            DependencyRegistry<Unified.BarcodeCaptureOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<CoreUI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
        }

        public BarcodeCaptureOverlayImplementation(BarcodeCapture barcodeCapture, Unified.BarcodeCaptureOverlay overlay)
        {
            PlatformImpl = Overlay.BarcodeCaptureOverlay.Create((barcodeCapture.Current as BarcodeCaptureImpl).PlatformImpl);
            DependencyRegistry<Unified.BarcodeCaptureOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<CoreUI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
        }

        public override IViewfinder Viewfinder
        {
            get
            {
                // Resolves the unified viewfinder from the platform one; this relies on the
                // mapping the setter adds.
                DependencyRegistry<IViewfinder>.TryGet(PlatformImpl.Viewfinder, out var viewfinder);
                return viewfinder;
            }
            set
            {
                DependencyRegistry<CoreUI.Viewfinder.IViewfinder>.TryGet(value, out var viewfinder);
                PlatformImpl.Viewfinder = viewfinder;
                // The reverse mapping is registered only when a platform viewfinder was found, so
                // the getter can return the unified object that was assigned.
                if (!(viewfinder is null))
                {
                    DependencyRegistry<IViewfinder>.Add(viewfinder, value);
                }
            }
        }

        public override Brush Brush
        {
            get
            {
                DependencyRegistry<Brush>.TryGet(PlatformImpl.Brush, out var brush);
                return brush;
            }
            set
            {
                // A null brush throws; a brush with no registered platform counterpart is silently
                // ignored, and the platform brush stays unchanged.
                if (DependencyRegistry<CoreUI.Style.Brush>.TryGet(ArgumentValidation.RequireNotNull(value, nameof(Brush)), out var brush))
                {
                    PlatformImpl.Brush = brush;
                }
            }
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);
    }
}
