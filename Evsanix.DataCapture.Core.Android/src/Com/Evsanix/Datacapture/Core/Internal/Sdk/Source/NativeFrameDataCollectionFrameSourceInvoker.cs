/*
 * Calls a Java NativeFrameDataCollectionFrameSource object through JNI when no managed subclass
 * implements it. Each override builds a method id from the Java name and signature and packs any
 * arguments into a stack array. It then dispatches with InvokeAbstract*Method, which uses virtual
 * dispatch on the Java object. Object results come back as local references, which GetObject wraps
 * with TransferLocalRef so the wrapper owns them. Nothing is cached on the managed side, so every
 * property read or call goes to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
    [Register("com/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource", DoNotGenerateAcw = true)]
    internal class NativeFrameDataCollectionFrameSourceInvoker : NativeFrameDataCollectionFrameSource
    {
        /// <summary>
        /// Uses the same Java class name as the abstract type but registers the invoker as its
        /// managed peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource", typeof(NativeFrameDataCollectionFrameSourceInvoker));

        /// <summary>
        /// Used by the runtime to wrap an existing Java handle. No Java object is created here.
        /// </summary>
        public NativeFrameDataCollectionFrameSourceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState
        {
            [Register("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetCurrentStateHandler")]
            get
            {
                const string __id = "getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                // Each read calls Java afresh, so two reads can return different states if the
                // Java side changes in between.
                JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState
        {
            [Register("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetDesiredStateHandler")]
            get
            {
                const string __id = "getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                // Same pattern as CurrentState, but reads the state the source is asked to reach
                // rather than the one it is in now.
                JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
        public override unsafe void AddListenerAsync(Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0)
        {
            const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V";
            // There is one argument slot. A null listener is passed as IntPtr.Zero, which Java
            // sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            // Keeps the listener reachable until the JNI call has finished using its handle.
            GC.KeepAlive(p0);
        }

        [Register("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
        public override unsafe Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource AsFrameSource()
        {
            const string __id = "asFrameSource.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;";
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
        public override unsafe void RemoveListenerAsync(Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0)
        {
            const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Mirrors AddListenerAsync. The Java side is left to match the handle passed here
            // against one added earlier.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            GC.KeepAlive(p0);
        }

        [Register("setRepeatAsync", "(Z)V", "GetSetRepeatAsync_ZHandler")]
        public override unsafe void SetRepeatAsync(bool p0)
        {
            const string __id = "setRepeatAsync.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The bool goes across as a JNI boolean. No KeepAlive is needed because no managed
            // object backs the argument.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        [Register("switchToDesiredStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
        public override unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToDesiredStateAsyncAndroid(global::Evsanix.DataCapture.Core.Source.FrameSourceState p0)
        {
            const string __id = "switchToDesiredStateAsyncAndroid.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The cast to Java.Lang.Object is how the enum-like state's JNI handle is reached. A
            // null state is passed as IntPtr.Zero.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // The returned future is wrapped before p0 is released, so both stay valid across the
            // call.
            Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture __ret = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }
    }
}
