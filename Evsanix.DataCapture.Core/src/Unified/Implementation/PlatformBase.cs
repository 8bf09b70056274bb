namespace Evsanix.DataCapture.Core.Unified.Implementation
{
    /// <summary>
    /// Base of the redirectors handed to the native SDK, which must be Java peers.
    /// </summary>
    internal abstract class PlatformBase : Java.Lang.Object
    {
        protected PlatformBase()
        { }
    }
}
