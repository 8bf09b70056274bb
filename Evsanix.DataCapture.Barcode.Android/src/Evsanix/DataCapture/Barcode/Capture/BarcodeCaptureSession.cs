/*
 * Exposes a Java barcode capture session and a Java listener interface to .NET for Android through
 * JNI. BarcodeCaptureSession turns each property read or method call into a call on its wrapped
 * Java object. Listener calls cross in both directions: the static n_ methods receive calls from
 * Java, rebuild managed wrappers from the raw handles and pass them to IBarcodeCaptureListener,
 * while the invoker's public methods look up Java method IDs on the wrapped object's class and
 * call into Java. BarcodeCaptureListenerDefaultImpls calls static Java methods that take the
 * listener as an explicit first argument, and the four EventArgs classes carry the callback
 * arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureSession : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the Java class named by this path. Every call below finds its Java
		/// method through this cache using a "name.signature" id string, so each id must match the
		/// Java declaration character for character.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", typeof (BarcodeCaptureSession));

		/// <summary>
		/// Raw JNI handle of the Java class (not of an instance), read from _members and shared by
		/// every wrapper of this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the base Java.Lang.Object resolve members through the
		/// same cache as the calls in this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type mark the edge of this binding. Because the class is sealed, no managed subclass can
		/// sit beyond that edge.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over
		/// javaReference and later releases it, or leaves it with the caller. Being internal, this
		/// constructor cannot be called from outside the assembly.
		/// </summary>
		internal BarcodeCaptureSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe long FrameSequenceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='getFrameSequenceId' and count(parameter)=0]"
			[Register ("getFrameSequenceId", "()J", "")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. "()J"
				// means no arguments and a Java long result, which InvokeNonvirtualInt64Method
				// returns directly as a C# long.
				const string __id = "getFrameSequenceId.()J";
				// A nonvirtual invocation runs the implementation declared on this Java class for
				// this object. Each read makes a new JNI call, so two reads can return different
				// values if the Java session changes between them.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> NewlyLocalizedBarcodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='getNewlyLocalizedBarcodes' and count(parameter)=0]"
			[Register ("getNewlyLocalizedBarcodes", "()Ljava/util/List;", "")]
			get {
				// "()Ljava/util/List;" says the Java method returns a raw java.util.List. The
				// LocalizedOnlyBarcode element type is applied only on the managed side, in the
				// FromJniHandle call below.
				const string __id = "getNewlyLocalizedBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// InvokeNonvirtualObjectMethod yields a local JNI reference. TransferLocalRef
				// hands that reference to the JavaList wrapper, which then owns it, so __rm must
				// not be released or used again after this line.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> NewlyRecognizedBarcodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='getNewlyRecognizedBarcodes' and count(parameter)=0]"
			[Register ("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
			get {
				// Same pattern as NewlyLocalizedBarcodes, with elements typed as Barcode. Every
				// read of the property is a separate Java call, so reading it inside a loop makes
				// one JNI round trip per iteration.
				const string __id = "getNewlyRecognizedBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef again moves ownership of the returned local reference into the
				// list wrapper.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// "()V" marks a method with no arguments and no result. The null argument pointer
			// passed below matches that empty parameter list.
			const string __id = "reset.()V";
			// Runs the Java reset on the wrapped session. FrameSequenceId and the two barcode
			// lists are read afresh from Java on every access, so reads made after this call
			// reflect the Java object's state after the reset.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The signature's return type is java.lang.String, which arrives as a local object
			// reference and not as a managed string.
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// JNIEnv.GetString builds a managed string from the Java string. Because of
			// TransferLocalRef, it also releases the local reference held in __rm.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Wraps the nested Java class BarcodeCaptureListener$DefaultImpls. Every method declared here
	/// is static and takes the listener as its first argument. Each managed method packs its
	/// arguments into a JNI argument array and calls the Java static method of the same name. The
	/// class is internal and sealed, so it can only be used from inside this assembly.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCaptureListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// The "$" in the class path is the JNI spelling of a nested class and has to stay exactly
		/// as written for the class lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", typeof (BarcodeCaptureListenerDefaultImpls));

		/// <summary>
		/// Static handle of the nested Java class, shared by all instances and used as this
		/// wrapper's threshold class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer has the same meaning as in
		/// BarcodeCaptureSession's constructor.
		/// </summary>
		internal BarcodeCaptureListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onBarcodeScanned' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			// The signature lists four object parameters, with the listener first, and a void
			// result. The four argument slots filled below must follow that order exactly.
			const string __id = "onBarcodeScanned.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
			// stackalloc places the argument array on the stack for this call only. The array
			// holds raw handles that the GC does not track, which is why the GC.KeepAlive calls
			// follow the Java call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
			// argument is cast to Java.Lang.Object to read its Handle, so a managed implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// StaticMethods invokes without a receiver because the Java method is static. The
			// listener travels as an ordinary argument in slot 0.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// These calls keep each wrapper reachable until the Java call has returned. Without
			// them, the GC could collect a wrapper whose handle is still in __args, and its
			// finalization could release the Java reference during the call.
			GC.KeepAlive (_this);
			GC.KeepAlive (barcodeCapture);
			GC.KeepAlive (session);
			GC.KeepAlive (data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
		public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			// Two-parameter form: the listener, then the BarcodeCapture. The signature and the two
			// slots below must stay in that order.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			// Static call with the listener passed as slot 0. The KeepAlive calls that follow
			// protect both arguments until the call returns.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (_this);
			GC.KeepAlive (barcodeCapture);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
		public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			// Same shape as OnObservationStarted, but it targets the Java method
			// onObservationStopped.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (_this);
			GC.KeepAlive (barcodeCapture);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			// Same four-argument layout as OnBarcodeScanned, but it targets onSessionUpdated.
			// Argument order and null handling are identical.
			const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The wrappers behind the four handles are kept alive by the GC.KeepAlive calls that
			// follow, until this static call finishes.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (_this);
			GC.KeepAlive (barcodeCapture);
			GC.KeepAlive (session);
			GC.KeepAlive (data);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']"
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCaptureListenerInvoker : global::Java.Lang.Object, IBarcodeCaptureListener {
		/// <summary>
		/// Member cache for the listener interface itself. java_class_ref reads the interface class
		/// from it, and that class is used only to check incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", typeof (IBarcodeCaptureListenerInvoker));

		/// <summary>
		/// Per-instance global reference to the runtime class of the wrapped Java object, not to
		/// the interface. Method IDs are looked up against it. It is zero until the constructor
		/// sets it and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class handle used by the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than the interface class, so the threshold
		/// matches the concrete Java object this invoker wraps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a handle to an IBarcodeCaptureListener through the runtime's object lookup.
		/// transfer says whether that lookup takes ownership of the handle.
		/// </summary>
		public static IBarcodeCaptureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCaptureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so the check happens before the
		/// wrapper takes the handle. A Java object that does not implement the listener interface
		/// causes an InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal. Setting class_ref to zero
		/// afterwards means a second Dispose skips DeleteGlobalRef instead of deleting a reference
		/// that was already freed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here: Validate runs first, then the base constructor stores the handle,
		/// and only after that can Handle be read to fetch the object's class.
		/// </summary>
		public IBarcodeCaptureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets class_ref outlive this constructor and serve
			// the method ID lookups made by later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the JNI local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onBarcodeScanned callback. Being static, one
		/// delegate serves all instances and stays reachable for as long as native code may call
		/// it.
		/// </summary>
		static Delegate cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Per-instance cached JNI method ID. It stays IntPtr.Zero until the first managed call to
		/// OnBarcodeScanned looks it up.
		/// </summary>
		IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate on the first request and returns the same delegate on later
		/// requests. The cast must match n_OnBarcodeScanned's five IntPtr parameters and void
		/// result.
		/// </summary>
		static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point reached when Java calls onBarcodeScanned on a listener implemented in
		/// managed code. It maps each raw handle back to a managed wrapper, then calls the
		/// interface method on the resolved listener.
		/// </summary>
		static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			// DoNotTransfer is used because these handles belong to the Java caller's JNI frame,
			// so the wrappers must not take ownership of them.
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			// If the resolved listener is itself an invoker around a Java object, this call goes
			// back into Java through OnBarcodeScanned below.
			__this.OnBarcodeScanned (barcodeCapture, session, frameData);
		}

		/// <summary>
		/// Managed-to-Java direction: calling this method on an invoker forwards the call to the
		/// wrapped Java listener.
		/// </summary>
		public unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// The ID is looked up against class_ref only on first use and is reused afterwards.
			// The signature leaves out the listener because the listener is the receiver here,
			// unlike the static DefaultImpls form that takes it as a parameter.
			if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three JValue slots in Java parameter order. A null argument becomes IntPtr.Zero.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Makes a virtual Java call on the wrapped object's handle using the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onObservationStarted callback from Java, built on first
		/// request.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Per-instance method ID for onObservationStarted. Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning restore 0169

		/// <summary>
		/// The cast must match n_OnObservationStarted: two pointers and one object handle, with a
		/// void result.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Resolves the receiver and the BarcodeCapture from handles it does not own, then
		/// dispatches to the managed listener.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (barcodeCapture);
		}

		/// <summary>
		/// Forwards to the Java listener. The ID is resolved against the object's runtime class the
		/// first time this method runs.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onObservationStopped callback from Java.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Per-instance method ID for onObservationStopped, looked up lazily.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy creation as the other handler getters. Repeated calls return the cached
		/// delegate.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Maps the handles back to managed wrappers without taking ownership, then calls
		/// OnObservationStopped on the managed listener.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (barcodeCapture);
		}

		/// <summary>
		/// Forwards to the Java listener with one argument. A null BarcodeCapture reaches Java as
		/// null.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onSessionUpdated callback from Java.
		/// </summary>
		static Delegate cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Per-instance method ID for onSessionUpdated, set on the first managed call.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

		/// <summary>
		/// The cast matches n_OnSessionUpdated's five IntPtr parameters and void result, the same
		/// shape as the onBarcodeScanned handler.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Rebuilds the listener, capture, session and frame data wrappers from borrowed handles,
		/// then dispatches OnSessionUpdated.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeCapture, session, frameData);
		}

		/// <summary>
		/// Forwards to the Java listener. The three handles are placed in the same order as the
		/// Java signature below.
		/// </summary>
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((barcodeCapture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}

	/// <summary>
	/// Holds the three arguments of an onBarcodeScanned callback. The fields are set once in the
	/// constructor and exposed read-only, and null values are stored as given.
	/// </summary>
	public class BarcodeScannedEventArgs : global::System.EventArgs {

		BarcodeCapture barcodeCapture;
		BarcodeCaptureSession session;
		global::Evsanix.DataCapture.Core.Data.IFrameData frameData;

		public BarcodeScannedEventArgs (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData) : base ()
		{
			this.barcodeCapture = barcodeCapture;
			this.session = session;
			this.frameData = frameData;
		}

		/// <summary>
		/// Property BarcodeCapture
		/// </summary>
		public BarcodeCapture BarcodeCapture => barcodeCapture;

		/// <summary>
		/// Property Session
		/// </summary>
		public BarcodeCaptureSession Session => session;

		/// <summary>
		/// Property FrameData
		/// </summary>
		public global::Evsanix.DataCapture.Core.Data.IFrameData FrameData => frameData;

	}

	/// <summary>
	/// One-field holder for the BarcodeCapture passed with onObservationStarted. It cannot be
	/// changed after construction.
	/// </summary>
	public class ObservationStartedEventArgs : global::System.EventArgs {

		BarcodeCapture barcodeCapture;

		public ObservationStartedEventArgs (BarcodeCapture barcodeCapture) : base ()
		{
			this.barcodeCapture = barcodeCapture;
		}

		/// <summary>
		/// Property BarcodeCapture
		/// </summary>
		public BarcodeCapture BarcodeCapture => barcodeCapture;

	}

	/// <summary>
	/// Same shape as ObservationStartedEventArgs, but it carries the BarcodeCapture passed with
	/// onObservationStopped.
	/// </summary>
	public class ObservationStoppedEventArgs : global::System.EventArgs {

		BarcodeCapture barcodeCapture;

		public ObservationStoppedEventArgs (BarcodeCapture barcodeCapture) : base ()
		{
			this.barcodeCapture = barcodeCapture;
		}

		/// <summary>
		/// Property BarcodeCapture
		/// </summary>
		public BarcodeCapture BarcodeCapture => barcodeCapture;

	}

	/// <summary>
	/// Distinct type with the same three read-only members as BarcodeScannedEventArgs, holding the
	/// arguments of an onSessionUpdated callback.
	/// </summary>
	public class SessionUpdatedEventArgs : global::System.EventArgs {

		BarcodeCapture barcodeCapture;
		BarcodeCaptureSession session;
		global::Evsanix.DataCapture.Core.Data.IFrameData frameData;

		public SessionUpdatedEventArgs (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData) : base ()
		{
			this.barcodeCapture = barcodeCapture;
			this.session = session;
			this.frameData = frameData;
		}

		/// <summary>
		/// Property BarcodeCapture
		/// </summary>
		public BarcodeCapture BarcodeCapture => barcodeCapture;

		/// <summary>
		/// Property Session
		/// </summary>
		public BarcodeCaptureSession Session => session;

		/// <summary>
		/// Property FrameData
		/// </summary>
		public global::Evsanix.DataCapture.Core.Data.IFrameData FrameData => frameData;

	}
}
