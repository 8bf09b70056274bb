namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// A capture mode (such as barcode capture) that can be added to a DataCaptureContext.
    /// </summary>
    public interface IDataCaptureMode
    {
    }
}
