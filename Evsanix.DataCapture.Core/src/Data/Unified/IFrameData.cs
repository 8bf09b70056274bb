namespace Evsanix.DataCapture.Core.Data.Unified
{
    /// <summary>
    /// A frame handed to frame listeners.
    /// </summary>
    public interface IFrameData
    {
    }
}
