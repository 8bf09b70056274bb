/*
 * Connects managed code to Java capture-context callbacks in both directions. The implementor is a
 * Java object whose four callback methods each build the matching event-args object and raise the
 * corresponding public handler field if it is set, always passing the stored sender rather than
 * itself. __IsEmpty reports when no handler remains on any of them.
 * DataCaptureContextListenerDefaultImpls goes the other way: each static method turns its managed
 * arguments into raw JNI handles and calls the static Java method of the same name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Registered under a Java class name so Java code can hold and call an instance of this
    /// managed type through its peer.
    /// </summary>
    [Register("mono/com/evsanix/datacapture/core/capture/DataCaptureContextFrameListenerImplementor")]
    internal sealed class IDataCaptureContextFrameListenerImplementor : Java.Lang.Object, IDataCaptureContextFrameListener
    {
        /// <summary>
        /// Handed to subscribers as the event sender, so they see the owner passed in at
        /// construction instead of this implementor.
        /// </summary>
        object sender;

        /// <summary>
        /// There is one public delegate field per callback; callers combine or remove handlers on
        /// these fields directly, and a null field means that callback raises nothing.
        /// </summary>
        public EventHandler<FrameProcessingFinishedEventArgs> OnFrameProcessingFinishedHandler;
        public EventHandler<FrameProcessingStartedEventArgs> OnFrameProcessingStartedHandler;
        public EventHandler<FrameObservationStartedEventArgs> OnObservationStartedHandler;
        public EventHandler<FrameObservationStoppedEventArgs> OnObservationStoppedHandler;

        /// <summary>
        /// The Java instance is started in the base-constructor call with the no-argument
        /// signature, and the local reference this returns is handed over to the wrapper.
        /// </summary>
        public IDataCaptureContextFrameListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/core/capture/DataCaptureContextFrameListenerImplementor", "()V"),
                   JniHandleOwnership.TransferLocalRef)
        {
            // Completes creation of the Java instance with the same "()V" signature, now that
            // Handle is set.
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnFrameProcessingFinished(DataCaptureContext dataCaptureContext, IFrameData frame)
        {
            // Copying the field to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null dereference; the
            // other three callbacks follow the same pattern.
            var handler = OnFrameProcessingFinishedHandler;
            if (handler != null)
            {
                // A fresh args object wraps the context and frame exactly as received, null
                // included, on every call.
                handler(sender, new FrameProcessingFinishedEventArgs(dataCaptureContext, frame));
            }
        }

        public void OnFrameProcessingStarted(DataCaptureContext dataCaptureContext, IFrameData frame)
        {
            var handler = OnFrameProcessingStartedHandler;
            if (handler != null)
            {
                handler(sender, new FrameProcessingStartedEventArgs(dataCaptureContext, frame));
            }
        }

        /// <summary>
        /// The observation callbacks carry only the context, so their args hold no frame.
        /// </summary>
        public void OnObservationStarted(DataCaptureContext dataCaptureContext)
        {
            var handler = OnObservationStartedHandler;
            if (handler != null)
            {
                handler(sender, new FrameObservationStartedEventArgs(dataCaptureContext));
            }
        }

        public void OnObservationStopped(DataCaptureContext dataCaptureContext)
        {
            var handler = OnObservationStoppedHandler;
            if (handler != null)
            {
                handler(sender, new FrameObservationStoppedEventArgs(dataCaptureContext));
            }
        }

        /// <summary>
        /// Returns true only when all four handler fields are null; a null value argument throws,
        /// because its fields are read without a check.
        /// </summary>
        internal static bool __IsEmpty(IDataCaptureContextFrameListenerImplementor value)
        {
            return value.OnFrameProcessingFinishedHandler == null
                && value.OnFrameProcessingStartedHandler == null
                && value.OnObservationStartedHandler == null
                && value.OnObservationStoppedHandler == null;
        }
    }

    /// <summary>
    /// Managed view of a Java class's static methods. DoNotGenerateAcw marks that no Java-side
    /// wrapper class is needed for this type, because the named Java class already exists.
    /// </summary>
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class DataCaptureContextListenerDefaultImpls : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class by name and binds it to this managed type; every static call
        /// below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContextListener$DefaultImpls", typeof(DataCaptureContextListenerDefaultImpls));

        /// <summary>
        /// Raw JNI handle of that Java class.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These two overrides report this type's Java class and managed type to the base
        /// Java.Lang.Object.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer says how ownership of that reference passes
        /// to this wrapper.
        /// </summary>
        internal DataCaptureContextListenerDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        public static unsafe void OnFrameSourceChanged(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext, IFrameSource frameSource)
        {
            // There is one JNI argument slot per Java parameter, allocated on the stack so nothing
            // is heap-allocated per call; the count must match the signature.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            // A null managed object is sent as IntPtr.Zero, which Java receives as null.
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            args[2] = new JniArgumentValue(frameSource == null ? IntPtr.Zero : frameSource.Handle);
            // The lookup key is the method name, a dot, and then the JNI signature; it must match
            // the Java declaration exactly, or the method cannot be found.
            _members.StaticMethods.InvokeVoidMethod("onFrameSourceChanged.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V", args);
            // Keeping each argument alive until after the call stops the garbage collector from
            // finalizing a wrapper, and releasing its handle, while Java is still using the raw
            // handle copied from it.
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(frameSource);
        }

        [Register("onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        public static unsafe void OnModeAdded(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode)
        {
            // Uses the same layout as above with the capture mode as the third argument, passed
            // through its Handle like the others.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            args[2] = new JniArgumentValue(dataCaptureMode == null ? IntPtr.Zero : dataCaptureMode.Handle);
            _members.StaticMethods.InvokeVoidMethod("onModeAdded.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", args);
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(dataCaptureMode);
        }

        [Register("onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        public static unsafe void OnModeRemoved(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode)
        {
            // Mirrors OnModeAdded argument for argument; only the Java method name differs.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            args[2] = new JniArgumentValue(dataCaptureMode == null ? IntPtr.Zero : dataCaptureMode.Handle);
            _members.StaticMethods.InvokeVoidMethod("onModeRemoved.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", args);
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(dataCaptureMode);
        }

        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        public static unsafe void OnObservationStarted(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext)
        {
            // Two slots here, because the Java method takes just the listener and the context.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            _members.StaticMethods.InvokeVoidMethod("onObservationStarted.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", args);
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
        }

        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        public static unsafe void OnObservationStopped(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext)
        {
            // Makes the same two-argument call as OnObservationStarted, but targets
            // onObservationStopped.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            _members.StaticMethods.InvokeVoidMethod("onObservationStopped.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", args);
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
        }

        [Register("onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V", "")]
        public static unsafe void OnStatusChanged(IDataCaptureContextListener _this, DataCaptureContext dataCaptureContext, ContextStatus contextStatus)
        {
            // The status is also a Java object, so it is passed by handle and mapped from null in
            // the same way as the other arguments.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : _this.Handle);
            args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            args[2] = new JniArgumentValue(contextStatus == null ? IntPtr.Zero : contextStatus.Handle);
            _members.StaticMethods.InvokeVoidMethod("onStatusChanged.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V", args);
            GC.KeepAlive(_this);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(contextStatus);
        }
    }
}
