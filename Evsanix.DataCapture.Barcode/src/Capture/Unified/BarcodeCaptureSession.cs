/*
 * Wraps a BarcodeCaptureSessionAbstract and hands its recognized-barcode list straight through.
 * Only this assembly or its test assembly can construct it, and the listener redirector builds a
 * new one for every callback.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCaptureSession
    {
        private readonly BarcodeCaptureSessionAbstract implementation;

        internal BarcodeCaptureSession(BarcodeCaptureSessionAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        /// <summary>
        /// The barcodes recognized in the last processed frame.
        /// </summary>
        public IList<Data.Unified.Barcode> NewlyRecognizedBarcodes => implementation.NewlyRecognizedBarcodes;
    }
}
