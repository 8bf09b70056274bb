/*
 * Adapts a native capture session to the shared session contract. Each read of
 * NewlyRecognizedBarcodes walks the native list and builds a new List of new unified Barcode
 * wrappers: three native barcodes give a fresh three-item list every time. Editing that list does
 * not change the native session.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    internal class BarcodeCaptureSessionImplementation : BarcodeCaptureSessionAbstract
    {
        public Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession PlatformImpl { get; private set; }

        public BarcodeCaptureSessionImplementation(Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session)
        {
            PlatformImpl = session.RequireNotNull(nameof(session));
        }

        public override IList<Data.Unified.Barcode> NewlyRecognizedBarcodes =>
            PlatformImpl.NewlyRecognizedBarcodes.Select(barcode => new Data.Unified.Barcode(new BarcodeImplementation(barcode))).ToList();
    }
}
