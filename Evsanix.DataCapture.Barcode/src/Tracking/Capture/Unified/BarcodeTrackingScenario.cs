/*
 * Scenario choice, with A as 0 and B as 1; ToNative converts it for the native settings.
 */
namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    public enum BarcodeTrackingScenario
    {
        A,
        B
    }
}
