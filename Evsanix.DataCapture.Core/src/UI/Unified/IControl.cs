namespace Evsanix.DataCapture.Core.UI.Unified
{
    /// <summary>
    /// A control shown on a DataCaptureView, such as the torch switch.
    /// </summary>
    public interface IControl
    {
    }
}
