/*
 * Lets Java code call four listener callbacks on managed subclasses, and lets managed code call
 * the same callbacks on a Java object that has no managed subclass. In the Java-to-managed
 * direction, the runtime reads the handler getter name from each method's Register attribute. That
 * getter caches a delegate to the matching static n_ method, which turns the raw JNI handles into
 * managed objects and calls the abstract method. In the managed-to-Java direction,
 * NativeBarcodeCaptureListenerInvoker packs argument handles into a JNI argument array and calls
 * the Java method by name and signature. Both classes hold a static _members table keyed by the
 * same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture {

	[Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener", DoNotGenerateAcw=true)]
	public abstract partial class NativeBarcodeCaptureListener : Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the inherited
		/// member of the same name, so lookups through this type use this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own _members, so instance method lookups resolve against this
		/// listener's Java class rather than the base class's table.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle from _members, which the Java.Lang.Object base compares
		/// against when dispatching calls made through this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, the counterpart of ThresholdClass for
		/// the base class's dispatch checks.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument states whether this wrapper takes
		/// ownership of the reference it is given or only borrows it.
		/// </summary>
		protected NativeBarcodeCaptureListener (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds this type to its Java class by name. The string must match the class name in the
		/// Register attribute, or handle and method lookups fail.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener", typeof (NativeBarcodeCaptureListener));

		/// <summary>
		/// Creates a new Java object for a managed instance. The base constructor receives a zero
		/// handle and DoNotTransfer, so nothing is owned yet.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureListener () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already assigned, this instance already has a Java object, and
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class ties the new Java object to the actual
			// managed subclass being constructed.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the new local reference before FinishCreateInstance runs, so
			// the Java constructor runs against an object that is already paired with this
			// instance.
			SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for onObservationStarted. It stays null until the runtime first asks
		/// for the handler, then is reused for every later call.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of OnObservationStarted's Register attribute,
		/// not called directly. Creation is lazy and unsynchronized, but any delegate stored wraps
		/// the same static method, so overlapping first calls cost only an extra allocation.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
		}

		/// <summary>
		/// Entry point from Java. The parameters are the JNI environment, the handle of the Java
		/// listener and the handle of the capture argument.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer borrows the references: the Java caller keeps ownership, and the
			// wrapper must not release them.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches whatever override the managed subclass supplies.
			__this.OnObservationStarted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onObservationStopped, filled on first request in the same way as the
		/// started callback.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by the name given in OnObservationStopped's Register attribute; it has the same
		/// lazy caching as the other handler getters.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
		}

		/// <summary>
		/// Mirrors the started callback: it borrows the listener and capture handles and forwards
		/// them to OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onScan. The _JniMarshal_PPLLL_V shape is the environment pointer,
		/// the this handle, three object handles and a void return.
		/// </summary>
		static Delegate cb_onScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnScan's Register attribute. The cast to _JniMarshal_PPLLL_V must match
		/// n_OnScan's five IntPtr parameters and void return.
		/// </summary>
		static Delegate GetOnScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			if (cb_onScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// The three argument handles arrive in the order of the Java signature: capture, session,
		/// frame data.
		/// </summary>
		static void n_OnScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The frame data type lives in the core namespace rather than the barcode one, as the
			// JNI signature in OnScan's Register attribute also shows.
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p2, JniHandleOwnership.DoNotTransfer);
			// All four objects are borrowed wrappers, so the override must not dispose them
			// expecting to release Java-owned references.
			__this.OnScan (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onUpdate, with the same five-pointer, void-returning shape as
		/// onScan.
		/// </summary>
		static Delegate cb_onUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnUpdate's Register attribute; it lazily wraps n_OnUpdate on first request.
		/// </summary>
		static Delegate GetOnUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			if (cb_onUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Same argument conversion as n_OnScan, forwarding to OnUpdate instead.
		/// </summary>
		static void n_OnUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdate (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three strings are the Java method name, its JNI signature (one capture object, void
		/// return) and the name of the static handler getter. Renaming that getter without updating
		/// this string breaks callbacks from Java.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public abstract void OnObservationStarted (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0);

		/// <summary>
		/// Same registration pattern as onObservationStarted, pointing to the stopped handler
		/// getter.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public abstract void OnObservationStopped (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0);

		/// <summary>
		/// The signature lists three object parameters in order (capture, session, frame data) and
		/// a V for void return.
		/// </summary>
		[Register ("onScan", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnScan (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p2);

		/// <summary>
		/// Identical signature to onScan, so the two callbacks differ only in the Java method they
		/// bind to.
		/// </summary>
		[Register ("onUpdate", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnUpdate (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p2);
	}

	/// <summary>
	/// Concrete wrapper used when a Java listener object has no managed subclass behind it. It is
	/// registered under the same Java class name as the abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureListenerInvoker : NativeBarcodeCaptureListener {

		/// <summary>
		/// Only ever wraps an existing Java handle; there is no constructor that creates a new Java
		/// object.
		/// </summary>
		public NativeBarcodeCaptureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker's own _members table so calls resolve against the Java class, with the
		/// invoker as the managed type.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type from its _members.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the same Java class name as the base type's table but registered with
		/// NativeBarcodeCaptureListenerInvoker as the managed type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener", typeof (NativeBarcodeCaptureListenerInvoker));

		/// <summary>
		/// Forwards to the Java implementation of onObservationStarted.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public override unsafe void OnObservationStarted (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0)
		{
			// The id is the Java method name, a dot, then the JNI signature. It must match the
			// Java method exactly or the lookup fails.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V";
			// Only one slot is needed because onObservationStarted takes a single object argument;
			// stackalloc keeps the array off the managed heap for the duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a zero handle, which JNI passes to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// An abstract invoke dispatches virtually, so the Java object's own implementation of
			// the method runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call returns; otherwise its wrapper could be
			// collected and its handle released while Java still uses it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Same forwarding pattern as OnObservationStarted, for onObservationStopped.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public override unsafe void OnObservationStopped (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0)
		{
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards onScan to the Java object with all three arguments.
		/// </summary>
		[Register ("onScan", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnScan (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p2)
		{
			const string __id = "onScan.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
			// Three slots, one per parameter. The slot index must follow the order in the JNI
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// After the call, each of the three arguments is kept alive separately, because any of
			// their handles could otherwise be released mid-call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Same three-argument forwarding as OnScan, for onUpdate.
		/// </summary>
		[Register ("onUpdate", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnUpdate_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnUpdate (Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p2)
		{
			const string __id = "onUpdate.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls the Java onUpdate virtually with the capture, session and frame-data handles
			// in signature order.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

	}
}
