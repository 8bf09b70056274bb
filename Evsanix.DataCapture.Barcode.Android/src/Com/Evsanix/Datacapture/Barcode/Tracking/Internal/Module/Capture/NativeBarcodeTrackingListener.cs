/*
 * Lets .NET code both implement and call a Java listener class that has three callbacks. When Java
 * calls onObservationStarted, onObservationStopped or onSessionUpdated on an object backed by a
 * managed subclass, the runtime asks for the handler getter named in that method's Register
 * attribute. The getter returns a delegate over a static n_ method, which turns the raw JNI
 * handles into managed wrappers and calls the abstract method the subclass overrides. In the other
 * direction, NativeBarcodeTrackingListenerInvoker stands in for a Java instance that has no
 * managed subclass and forwards each call back to Java by its JNI name and signature. Both classes
 * name the same Java class but keep separate peer-member tables keyed by their own managed type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture {
	[RegisterAttribute ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener", DoNotGenerateAcw=true)]
	public abstract partial class NativeBarcodeTrackingListener : Java.Lang.Object {
		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses this overload when it holds a
		/// handle, and transfer tells it whether to take over that JNI reference or leave it with
		/// the caller.
		/// </summary>
		protected NativeBarcodeTrackingListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Entry point for building a listener from .NET: the base starts with no handle, and the
		/// body then creates the matching Java object through the no-argument Java constructor,
		/// whose signature is ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:RemoveUnusedParameter", Justification = "Managed constructor to go along with the JNI constructor that is already present.")]
		public unsafe NativeBarcodeTrackingListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object first and the runtime is now
			// activating its managed half; returning here avoids making a second Java object for
			// the same peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type, not the declared one, makes a subclass get an instance of
			// its own Java class rather than of this abstract base.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from the allocation to this object. The
			// handle is set before FinishCreateInstance, so the constructor call made next targets
			// an object that is already linked to this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor on the object that StartCreateInstance allocated,
			// completing the two-step construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of onObservationStarted; it stays null
		/// until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by the name string in the Register attribute on OnObservationStarted, not
		/// by any C# call, which is why the unused-member warning is silenced around it. The
		/// delegate is built once and reused afterwards.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			// CreateDelegate wraps the static method in the runtime's handling for callbacks that
			// arrive from Java; the cast picks a marshalling shape of environment, receiver and
			// one object reference returning void.
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
		}

		/// <summary>
		/// Runs when Java calls onObservationStarted on this object. jnienv is the calling thread's
		/// JNI environment, native__this is the Java receiver and native_p0 is the tracking
		/// argument.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the receiver's local reference with the JNI caller; this line
			// only resolves it to the managed peer.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is borrowed the same way, so nothing here deletes the reference Java
			// passed in.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the managed override, the point at which subclass code sees the
			// event.
			__this.OnObservationStarted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for onObservationStopped, filled and used exactly like the onObservationStarted
		/// one.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in OnObservationStopped's Register attribute; it builds the delegate
		/// on first use.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
		}

		/// <summary>
		/// Converts the receiver and the single tracking argument, then calls OnObservationStopped
		/// on the managed peer.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the three-argument onSessionUpdated callback.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Name string matches the third value of the Register attribute on OnSessionUpdated; a
		/// mismatch would leave the Java callback with no handler.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			// This cast uses the shape with three object references after the environment and
			// receiver, matching the three parameters of n_OnSessionUpdated.
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Java-to-managed path for onSessionUpdated, receiving the tracking object, the session
		/// and the frame data as separate JNI references.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each of the three arguments is wrapped with DoNotTransfer, so the Java caller keeps
			// ownership of every reference it passed.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are passed in the same order as the Java signature: tracking, session,
			// then frame data.
			__this.OnSessionUpdated (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract void OnObservationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract void OnObservationStopped (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnSessionUpdated (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession? p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2);

		/// <summary>
		/// Raw JNI class reference for the listener class; `new` hides the inherited class_ref, so
		/// code using this type gets this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and caches class and method lookups for
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener", typeof (NativeBarcodeTrackingListener));

		/// <summary>
		/// Hands this class's table to the Java.Lang.Object base, so its member lookups resolve
		/// against the listener class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this binding as the boundary type. The runtime
		/// compares an object's actual type with these values to decide whether a call must
		/// dispatch through Java to reach a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, here NativeBarcodeTrackingListener itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	[Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener", DoNotGenerateAcw=true)]
	internal partial class NativeBarcodeTrackingListenerInvoker : NativeBarcodeTrackingListener {

		/// <summary>
		/// Names the same Java class as the base but is keyed by the Invoker type, so the Invoker's
		/// lookups are cached apart from the abstract class's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener", typeof (NativeBarcodeTrackingListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden here; ThresholdClass is inherited, so the Invoker
		/// reports its own managed type against the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java listener that has no managed subclass; transfer
		/// decides whether the wrapper takes over the given reference.
		/// </summary>
		public NativeBarcodeTrackingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe void OnObservationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0)
		{
			// Method name and JNI signature joined by a dot; this string is the key under which
			// the method ID is looked up and cached.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V";
			// One argument slot on the stack, so the call makes no managed allocation for its
			// arguments.
			var __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The abstract variant dispatches virtually on the Java side, so whatever Java class
			// actually implements onObservationStarted handles the call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned. Without this, the collector
			// could finalize the wrapper and release the handle that was copied into __args while
			// Java is still using it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe void OnObservationStopped (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0)
		{
			// Key for onObservationStopped; it has the same signature shape as
			// onObservationStarted, only the name differs.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Forwards to Java exactly as OnObservationStarted does, keeping p0 alive across the
			// call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnSessionUpdated (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession? p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2)
		{
			// Key for the three-parameter Java method; the signature must list the parameter types
			// in the same order as the slots below.
			const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
			// Three stack slots, filled in parameter order.
			var __args = stackalloc JniArgumentValue [3];
			// Each argument becomes its wrapper's handle, or zero for null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// One call carries all three handles to Java.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// All three wrappers are kept alive past the call, for the same reason as in the
			// one-argument forwarders.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

	}
}
