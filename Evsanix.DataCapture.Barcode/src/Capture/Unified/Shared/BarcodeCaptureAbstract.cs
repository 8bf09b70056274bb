/*
 * Contract behind the unified BarcodeCapture; that class forwards its Enabled, listener and
 * settings calls here unchanged.
 */
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal abstract class BarcodeCaptureAbstract
    {
        public abstract bool Enabled { get; set; }

        public abstract void AddListener(IBarcodeCaptureListener listener);

        public abstract void RemoveListener(IBarcodeCaptureListener listener);

        public abstract Task ApplySettingsAsync(BarcodeCaptureSettings settings);
    }
}
