using System;
using System.Linq;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Xamarin.Forms;

namespace ZalriNor.Views.BarcodeScanner;

/// <summary>
/// Scans the bracelet's QR code with the default camera and hands its text to BarcodeScanned, on
/// the main thread, once per page.
/// </summary>
public class BarcodeScannerOverlayViewModel : IBarcodeCaptureListener
{
    private const string LicenseKey = "YOUR_LICENSE_KEY";

    private readonly Camera camera;

    public event Action<string> BarcodeScanned;

    public DataCaptureContext Context { get; }

    public BarcodeCapture BarcodeCapture { get; }

    public BarcodeScannerOverlayViewModel()
    {
        Context = DataCaptureContext.ForLicenseKey(LicenseKey);
        camera = Camera.GetDefaultCamera(BarcodeCapture.RecommendedCameraSettings);
        // Not awaited: the engine completes it from its own thread, and a constructor cannot wait.
        Context.SetFrameSourceAsync(camera);

        var settings = BarcodeCaptureSettings.Create();
        settings.EnableSymbology(Symbology.Qr, true);
        BarcodeCapture = BarcodeCapture.Create(Context, settings);
        BarcodeCapture.AddListener(this);
    }

    /// <summary>
    /// Completes when the engine reports the camera on; the page does not wait for it.
    /// </summary>
    public Task OnResumeAsync()
    {
        BarcodeCapture.Enabled = true;
        return camera?.SwitchToDesiredStateAsync(FrameSourceState.On) ?? Task.CompletedTask;
    }

    public void OnSleep()
    {
        camera?.SwitchToDesiredStateAsync(FrameSourceState.Off);
    }

    /// <summary>
    /// Runs on the engine's thread.
    /// </summary>
    public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
    {
        var data = session.NewlyRecognizedBarcodes.FirstOrDefault()?.Data;
        if (data == null)
        {
            return;
        }
        // One result per page: the page leaves when it gets it.
        barcodeCapture.Enabled = false;
        Device.BeginInvokeOnMainThread(() => BarcodeScanned?.Invoke(data));
    }

    public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
    {
    }

    public void OnObservationStarted(BarcodeCapture barcodeCapture)
    {
    }

    public void OnObservationStopped(BarcodeCapture barcodeCapture)
    {
    }
}
