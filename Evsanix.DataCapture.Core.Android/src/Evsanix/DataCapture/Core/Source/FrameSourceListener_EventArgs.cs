/*
 * Each class here is read-only event data for one listener callback. Its constructor takes the
 * callback's arguments, stores them in private fields and exposes them only through get-only
 * properties. The listener implementor in this document builds one per callback and passes it,
 * with its stored sender, to the subscribed EventHandler. An instance therefore describes exactly
 * one notification and never changes after it is built.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    public class FrameOutputEventArgs : EventArgs {


        /// <summary>
        /// Neither argument is checked, so Source and Frame hold exactly what the callback
        /// received, null included.
        /// </summary>
        public FrameOutputEventArgs (Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            this.source = source;
            this.frame = frame;
        }

        Evsanix.DataCapture.Core.Source.IFrameSource source;
        public Evsanix.DataCapture.Core.Source.IFrameSource Source {
            get { return source; }
        }

        Evsanix.DataCapture.Core.Data.IFrameData frame;
        public Evsanix.DataCapture.Core.Data.IFrameData Frame {
            get { return frame; }
        }
    }

    public class ObservationStartedEventArgs : EventArgs {


        /// <summary>
        /// Only the source is carried, because the start notification has no other data.
        /// </summary>
        public ObservationStartedEventArgs (Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            this.source = source;
        }

        Evsanix.DataCapture.Core.Source.IFrameSource source;
        public Evsanix.DataCapture.Core.Source.IFrameSource Source {
            get { return source; }
        }
    }

    public class ObservationStoppedEventArgs : EventArgs {


        public ObservationStoppedEventArgs (Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            this.source = source;
        }

        Evsanix.DataCapture.Core.Source.IFrameSource source;
        public Evsanix.DataCapture.Core.Source.IFrameSource Source {
            get { return source; }
        }
    }

    public class StateChangedEventArgs : EventArgs {


        /// <summary>
        /// newState is stored as the same object the callback received. It is not checked, so a
        /// handler can see a null NewState if null was passed.
        /// </summary>
        public StateChangedEventArgs (Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Source.FrameSourceState newState)
        {
            this.source = source;
            this.newState = newState;
        }

        Evsanix.DataCapture.Core.Source.IFrameSource source;
        public Evsanix.DataCapture.Core.Source.IFrameSource Source {
            get { return source; }
        }

        Evsanix.DataCapture.Core.Source.FrameSourceState newState;
        public Evsanix.DataCapture.Core.Source.FrameSourceState NewState {
            get { return newState; }
        }
    }
}
