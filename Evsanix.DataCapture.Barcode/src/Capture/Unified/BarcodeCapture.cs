/*
 * Exposes barcode capture to shared code by forwarding every call to a BarcodeCaptureAbstract that
 * the static factory builds in the private constructor. Callers must go through Create. Every
 * member reaches the implementation through Current, which throws if the factory returned null.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    /// <summary>
    /// The barcode capture mode. Create adds it to the given context.
    /// </summary>
    public class BarcodeCapture : IDataCaptureMode
    {
        private readonly BarcodeCaptureAbstract implementation;

        internal static BarcodeCaptureFactory Factory { get; } = new BarcodeCaptureFactory();

        /// <summary>
        /// Passes this before the constructor returns. While Factory.Create runs, the
        /// implementation field is still null and Current would throw, so the created
        /// implementation may only store or register the reference at that point.
        /// </summary>
        private BarcodeCapture(DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            implementation = Factory.Create(this, context, settings);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeCapture Create(DataCaptureContext context, BarcodeCaptureSettings settings) =>
            new BarcodeCapture(context, settings);

        /// <summary>
        /// New camera settings on each read, as the mode recommends them.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => Factory.RecommendedCameraSettings();

        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        public void AddListener(IBarcodeCaptureListener listener) => Current.AddListener(listener);

        public void RemoveListener(IBarcodeCaptureListener listener) => Current.RemoveListener(listener);

        public Task ApplySettingsAsync(BarcodeCaptureSettings settings) => Current.ApplySettingsAsync(settings);

        internal BarcodeCaptureAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
