/*
 * Bridges a native callback to a managed Action<bool>: Run unwraps a Java Boolean and reports true
 * when the value is null or another type.
 */
using Java.Lang;

namespace Evsanix.DataCapture.Core.Additions
{
    internal class BoolCallback : Java.Lang.Object, Common.Async.ICallback
    {
        private readonly System.Action<bool> whenDone;

        public BoolCallback(System.Action<bool> whenDone)
        {
            this.whenDone = whenDone;
        }

        public void Run(Java.Lang.Object value)
        {
            whenDone?.Invoke(((value is Boolean booleanResult) ? booleanResult : null)?.BooleanValue() ?? true);
        }
    }
}
