/*
 * Exposes a Java barcode-tracking overlay object to managed code by forwarding each property and
 * method to its Java counterpart over JNI. Every member goes through the shared static _members
 * table, which resolves Java members from name-plus-signature strings. Object arguments are passed
 * as their JNI handles, with null sent as a zero handle. Java strings created for a call are
 * released in finally blocks, and managed arguments are kept alive until the Java call returns.
 * Returned references are wrapped with TransferLocalRef, so the wrapper takes ownership of the
 * local reference. The nested Companion class offers the same two factory calls as instance
 * methods on a Java companion object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingBasicOverlay : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/field[@name='DEFAULT_BRUSH']"
		[Register ("DEFAULT_BRUSH")]
		internal static global::Evsanix.DataCapture.Core.UI.Style.Brush DefaultBrushInternal {
			// Reads the static Java field DEFAULT_BRUSH again on every access, so nothing is
			// cached on the managed side. The id string joins the field name and its JNI type
			// descriptor, separated by a dot, so _members can find the field.
			get {
				const string __id = "DEFAULT_BRUSH.Lcom/evsanix/datacapture/core/ui/style/Brush;";
				// GetObjectValue returns a local reference. TransferLocalRef on the next line
				// hands that reference to the returned wrapper, so this getter does not delete it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the JNI class reference for the Java class named in _members, for code that needs
		/// the raw class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static member table, so every instance resolves fields and methods
		/// through the same lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this class handle and the managed type below to match this exact peer
		/// class when it invokes Java members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so managed code gets instances
		/// from Create or FromJson rather than building them directly. The transfer argument says
		/// whether the wrapper takes over the reference or makes its own.
		/// </summary>
		internal BarcodeTrackingBasicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getBrush' and count(parameter)=0]"
		[Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush Brush {
			// Invokes getBrush nonvirtually, so the call always reaches this class's Java
			// implementation even if a Java subclass overrides it. A null Java result comes back
			// as a null managed wrapper.
			get {
				const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			set {
				const string __id = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null brush is sent as a zero handle, which Java receives as null. Any other
				// value is cast to Java.Lang.Object so its JNI handle can be passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the managed brush wrapper reachable until after the Java call. Otherwise
				// the collector could finalize it and release its handle while Java is still using
				// that handle.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getListener' and count(parameter)=0]"
		[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener Listener {
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
		[Register ("getShouldShowScanAreaGuides", "()Z", "")]
		public unsafe bool ShouldShowScanAreaGuides {
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				// Booleans travel as JNI primitives, so unlike the object setters there is no
				// handle to pin and no KeepAlive call.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed bool is passed as a JNI jboolean argument; no conversion is done
				// here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='clearTrackedBarcodeBrushes' and count(parameter)=0]"
		[Register ("clearTrackedBarcodeBrushes", "()V", "")]
		public unsafe void ClearTrackedBarcodeBrushes ()
		{
			const string __id = "clearTrackedBarcodeBrushes.()V";
			// Takes no arguments and returns nothing; it forwards straight to Java
			// clearTrackedBarcodeBrushes on this instance.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromJson", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay FromJsonInternal (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking mode, string jsonData)
		{
			// Calls the static Java fromJson directly through StaticMethods, without going through
			// a Companion instance. Any Java exception reaches the public FromJson wrapper, which
			// rethrows it as ArgumentException.
			const string __id = "fromJson.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
			// Creates a Java string as a local reference. It has to be freed explicitly, which the
			// finally block does.
			IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue (native_jsonData);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted even when the Java call throws, so repeated
				// failed parses do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
				global::System.GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		internal unsafe global::Java.Lang.Object GetPropertyInternal (string name)
		{
			// Returns the raw Java object for the named property; GetProperty in the other part of
			// this class turns Integer and Float results into int and float.
			const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Passes the Java string built above as the property name; it is deleted in
				// finally whether or not the call throws.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay Create (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
		{
			// Static factory that calls Java newInstance. Either argument may be null and is then
			// sent as a zero handle; the single-argument Create overload depends on this and
			// passes a null view.
			const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((barcodeTracking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result is wrapped before the KeepAlive calls, so both arguments stay reachable
			// until the new overlay is fully built on the managed side.
			var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (barcodeTracking);
			global::System.GC.KeepAlive (view);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='setBrushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[Register ("setBrushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		public unsafe void SetBrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Evsanix.DataCapture.Core.UI.Style.Brush brush)
		{
			// Assigns a brush to a single tracked barcode. Both references are passed by handle,
			// and null is sent as a zero handle.
			const string __id = "setBrushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			__args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			// Both wrappers are kept alive after this call so their handles stay valid while Java
			// reads them.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (trackedBarcode);
			global::System.GC.KeepAlive (brush);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		internal unsafe void SetPropertyInternal (string name, global::Java.Lang.Object value)
		{
			// Sends the name as a new Java string and the value as a boxed Java object.
			// SetProperty only ever supplies Integer or Float here.
			const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the name string and keeps the value wrapper alive, even if setProperty
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
		internal unsafe void UpdateFromJsonInternal (string jsonData)
		{
			// Changes this overlay in place from JSON text; failures reach the public
			// UpdateFromJson, which rethrows them as ArgumentException.
			const string __id = "updateFromJson.(Ljava/lang/String;)V";
			IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

		/// <summary>
		/// Returns a new listener implementor tied to this overlay on every call; nothing is cached
		/// or reused.
		/// </summary>
		private IBarcodeTrackingBasicOverlayListenerImplementor __CreateIBarcodeTrackingBasicOverlayListenerImplementor ()
		{
			return new IBarcodeTrackingBasicOverlayListenerImplementor (this);
		}
		/// <summary>
		/// Shared by every member of this class. It pairs the JNI class name with the managed type,
		/// and looks up fields and methods from the id strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", typeof (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Wraps the Java BarcodeTrackingBasicOverlay$Companion class, which has its own member
			/// table. Its handle, peer-members and threshold overrides mirror those of the outer
			/// class, but they point at the companion class.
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Like the outer class, Companion can only be built around an existing Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay.Companion']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='java.lang.String']]"
			[Register ("fromJson", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay FromJson (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking mode, string jsonData)
			{
				const string __id = "fromJson.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
				IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
					__args [1] = new JniArgumentValue (native_jsonData);
					// Unlike FromJsonInternal, this calls fromJson as an instance method, so it
					// needs a live Companion object as the receiver.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
					global::System.GC.KeepAlive (mode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay.Companion']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
			[Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay NewInstance (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking mode, global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
			{
				const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Calls newInstance on the companion instance. A null mode or view is sent as a
				// zero handle, just as in the outer Create.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (view);
				return __r;
			}
			/// <summary>
			/// Separate from the outer _members, so companion lookups run against the $Companion
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay$Companion", typeof (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay.Companion));
		}
	}
}
