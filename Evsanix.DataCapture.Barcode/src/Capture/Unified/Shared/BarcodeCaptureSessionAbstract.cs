/*
 * Contract behind the unified BarcodeCaptureSession: the newly recognized barcodes, as unified
 * objects.
 */
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal abstract class BarcodeCaptureSessionAbstract
    {
        public abstract IList<Data.Unified.Barcode> NewlyRecognizedBarcodes { get; }
    }
}
