namespace Evsanix.DataCapture.Core.UI.Overlay.Unified
{
    /// <summary>
    /// An overlay shown on a DataCaptureView, such as a mode's capture overlay.
    /// </summary>
    public interface IDataCaptureOverlay
    {
    }
}
