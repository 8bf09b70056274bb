/*
 * Lets native code run a managed Action as a Java Runnable; with a null action, Run does nothing.
 */
using System;

namespace Evsanix.DataCapture.Core.Additions
{
    public class Runnable : Java.Lang.Object, Java.Lang.IRunnable
    {
        private readonly Action whenDone;

        public Runnable(Action whenDone)
        {
            this.whenDone = whenDone;
        }

        public void Run()
        {
            whenDone?.Invoke();
        }
    }
}
