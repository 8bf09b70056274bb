/*
 * Event data for a torch state change: it holds the TorchState given to its constructor and
 * exposes it only through the read-only State property.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    public class TorchEventArgs : EventArgs {


        public TorchEventArgs (Evsanix.DataCapture.Core.Source.TorchState state)
        {
            this.state = state;
        }

        Evsanix.DataCapture.Core.Source.TorchState state;
        public Evsanix.DataCapture.Core.Source.TorchState State {
            get { return state; }
        }
    }
}
