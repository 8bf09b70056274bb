/*
 * Connects two Java overlay listener interfaces for barcode tracking to .NET through JNI, in both
 * directions. The two Implementor classes are Java-registered objects that pass each Java callback
 * on to an optional .NET delegate, returning null when no delegate is set, and __IsEmpty reports
 * when every handler is cleared. The invoker wraps a Java object that implements the basic
 * listener: its instance methods call into Java through cached method IDs, and its static n_
 * methods receive calls from Java and forward them to the managed listener. DefaultImpls calls the
 * Java static onTrackedBarcodeTapped, and tap callbacks reach .NET handlers as
 * TrackedBarcodeTappedEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{

	/// <summary>
	/// The registered name is the Java class that backs this object, and the constructor below
	/// creates an instance of it, so the two strings must stay identical.
	/// </summary>
	[Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListenerImplementor")]
	internal sealed class IBarcodeTrackingAdvancedOverlayListenerImplementor : Java.Lang.Object, IBarcodeTrackingAdvancedOverlayListener {
		/// <summary>
		/// Each handler is optional. A null field makes the matching callback return null instead
		/// of throwing.
		/// </summary>
		public BarcodeTrackingAdvancedOverlayAnchorForTrackedBarcodeHandler? AnchorForTrackedBarcodeHandler;
		public BarcodeTrackingAdvancedOverlayOffsetForTrackedBarcodeHandler? OffsetForTrackedBarcodeHandler;
		public BarcodeTrackingAdvancedOverlayViewForTrackedBarcodeHandler? ViewForTrackedBarcodeHandler;
		/// <summary>
		/// Construction has two steps. The base constructor takes the new Java handle and owns its
		/// local reference, and FinishCreateInstance then completes construction on that handle
		/// with the same no-argument signature "()V".
		/// </summary>
		public IBarcodeTrackingAdvancedOverlayListenerImplementor () : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		}
		public Evsanix.DataCapture.Core.Common.Geometry.Anchor? AnchorForTrackedBarcode (BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The field is read into a local once, so another thread clearing it between the null
			// test and the call cannot cause a NullReferenceException.
			BarcodeTrackingAdvancedOverlayAnchorForTrackedBarcodeHandler? __h = AnchorForTrackedBarcodeHandler;
			// With no handler the anchor is null. Otherwise the handler's result goes back to Java
			// unchanged.
			return __h == null ? default (Evsanix.DataCapture.Core.Common.Geometry.Anchor?) : __h (overlay, trackedBarcode);
		}
		public Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? OffsetForTrackedBarcode (BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, Android.Views.View view)
		{
			// Same single-read pattern. This callback also passes the view already produced for
			// the barcode, so the handler can size the offset from it.
			BarcodeTrackingAdvancedOverlayOffsetForTrackedBarcodeHandler? __h = OffsetForTrackedBarcodeHandler;
			return __h == null ? default (Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit?) : __h (overlay, trackedBarcode, view);
		}
		public Android.Views.View? ViewForTrackedBarcode (BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			BarcodeTrackingAdvancedOverlayViewForTrackedBarcodeHandler? __h = ViewForTrackedBarcodeHandler;
			// default(View) is null, so a missing handler means no view is supplied for that
			// barcode.
			return __h == null ? default (Android.Views.View) : __h (overlay, trackedBarcode);
		}
		/// <summary>
		/// Returns true only when all three handlers are null. For example, a listener with just
		/// ViewForTrackedBarcodeHandler set gives false.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeTrackingAdvancedOverlayListenerImplementor value)
		{
			return value.AnchorForTrackedBarcodeHandler == null && value.OffsetForTrackedBarcodeHandler == null && value.ViewForTrackedBarcodeHandler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/class[@name='DefaultImpls']"
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class BarcodeTrackingBasicOverlayListenerDefaultImpls : Java.Lang.Object {
		/// <summary>
		/// Peer metadata for the Java DefaultImpls class. It supplies the class handle and carries
		/// out the static method call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", typeof (BarcodeTrackingBasicOverlayListenerDefaultImpls));

		/// <summary>
		/// Raw JNI handle of the DefaultImpls class, read through _members each time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared metadata so the base Java.Lang.Object resolves members against
		/// DefaultImpls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class and managed type this peer is bound to, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		internal BarcodeTrackingBasicOverlayListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/class[@name='DefaultImpls']/method[@name='onTrackedBarcodeTapped' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[3][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnTrackedBarcodeTapped (IBarcodeTrackingBasicOverlayListener _this, BarcodeTrackingBasicOverlay? overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Method name and JNI signature joined by a dot. The signature takes three object
			// parameters (listener, overlay, barcode) and returns void, and it must match the Java
			// method exactly or the lookup fails.
			const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			// The three arguments go in a stack buffer, so no heap allocation is made per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. The same
			// holds for the next two arguments.
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [2] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// A static call, because the DefaultImpls methods are static and take the listener as
			// their first explicit argument.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Only raw handles went to Java. These calls keep the managed wrappers, and so their
			// handles, alive until the Java call has returned.
			global::System.GC.KeepAlive (_this);
			global::System.GC.KeepAlive (overlay);
			global::System.GC.KeepAlive (trackedBarcode);
		}

	}
}

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']"
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingBasicOverlayListenerInvoker : Java.Lang.Object, IBarcodeTrackingBasicOverlayListener {
		/// <summary>
		/// Peer metadata for the Java listener interface itself, not for any class that implements
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", typeof (IBarcodeTrackingBasicOverlayListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. Method IDs are looked
		/// up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle. Validate uses it to check that a handle really implements
		/// the listener.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class from class_ref rather than the interface, unlike
		/// DefaultImpls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed listener for a handle, whether an existing wrapper or a new one.
		/// transfer sets who owns the handle afterward.
		/// </summary>
		public static IBarcodeTrackingBasicOverlayListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBarcodeTrackingBasicOverlayListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type is rejected before any
		/// wrapper holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class next to the expected
			// interface, which helps trace a wrong cast.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing it afterward makes a second
		/// Dispose skip the delete before the base dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so the check happens before this
		/// body executes.
		/// </summary>
		public IBarcodeTrackingBasicOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so later calls can use it, and the local one is
			// deleted to free its slot.
			IntPtr cls = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		/// <summary>
		/// Delegate that Java calls for brushForTrackedBarcode. It is built on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BrushForTrackedBarcode names this method as its connector, so
		/// the name must not change.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point from Java. The incoming handles belong to the Java caller, so each is
		/// wrapped with DoNotTransfer, and the brush is returned as a new local JNI handle for Java
		/// to own.
		/// </summary>
		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			IBarcodeTrackingBasicOverlayListener? __this = global::Java.Lang.Object.GetObject<IBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BarcodeTrackingBasicOverlay? overlay = global::Java.Lang.Object.GetObject<BarcodeTrackingBasicOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.UI.Style.Brush __ret = __this.BrushForTrackedBarcode (overlay, trackedBarcode);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for brushForTrackedBarcode, cached per instance because it is resolved on this
		/// object's runtime class.
		/// </summary>
		IntPtr id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode (BarcodeTrackingBasicOverlay? overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The first call looks up the ID on class_ref. Every later call on this instance
			// reuses it.
			if (id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			JValue* __args = stackalloc JValue [2];
			// Null arguments are passed to Java as null handles.
			__args [0] = new JValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The returned local reference is handed to the managed Brush wrapper with
			// TransferLocalRef, so the wrapper releases it.
			global::Evsanix.DataCapture.Core.UI.Style.Brush __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached Java-to-.NET delegate for onTrackedBarcodeTapped, built lazily like the brush
		/// delegate.
		/// </summary>
		static Delegate? cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of OnTrackedBarcodeTapped.
		/// </summary>
		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Wraps the Java handles without taking ownership, then calls the managed listener. The
		/// void result means nothing is returned to Java.
		/// </summary>
		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			IBarcodeTrackingBasicOverlayListener? __this = global::Java.Lang.Object.GetObject<IBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BarcodeTrackingBasicOverlay? overlay = global::Java.Lang.Object.GetObject<BarcodeTrackingBasicOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. A null handle still arrives here as null.
			__this.OnTrackedBarcodeTapped (overlay, trackedBarcode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onTrackedBarcodeTapped.
		/// </summary>
		IntPtr id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler")]
		public unsafe void OnTrackedBarcodeTapped (BarcodeTrackingBasicOverlay? overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Resolved once on first use against the instance's runtime class.
			if (id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Calls the Java method on the wrapped object. Because it is a void method, no
			// returned reference needs releasing.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

	}
}

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{

	/// <summary>
	/// Event payload for a tap, holding the overlay and the tapped barcode. Both are set once in
	/// the constructor and exposed only through getters.
	/// </summary>
	public class TrackedBarcodeTappedEventArgs : EventArgs
	{
		private BarcodeTrackingBasicOverlay overlay;

		private Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode;

		public TrackedBarcodeTappedEventArgs (BarcodeTrackingBasicOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			this.overlay = overlay;
			this.trackedBarcode = trackedBarcode;
		}

		public BarcodeTrackingBasicOverlay Overlay { get { return overlay; } }

		public Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode TrackedBarcode { get { return trackedBarcode; } }
	}

	/// <summary>
	/// Java-registered bridge for the basic listener. Brush requests go to a delegate, and taps are
	/// raised as a .NET event with a stored sender.
	/// </summary>
	[Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListenerImplementor")]
	internal sealed class IBarcodeTrackingBasicOverlayListenerImplementor : Java.Lang.Object, IBarcodeTrackingBasicOverlayListener {
		/// <summary>
		/// The object given at construction, passed as the sender to every tap handler.
		/// </summary>
		private object sender;
		public BarcodeTrackingBasicOverlayBrushForTrackedBarcodeHandler? BrushForTrackedBarcodeHandler;
		public EventHandler<TrackedBarcodeTappedEventArgs> OnTrackedBarcodeTappedHandler;
		/// <summary>
		/// Same two-step Java construction as the advanced implementor. The sender is stored only
		/// after the Java instance is finished.
		/// </summary>
		public IBarcodeTrackingBasicOverlayListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// Without a handler the brush is null. Otherwise the handler chooses the brush for each
		/// tracked barcode.
		/// </summary>
		public Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode (BarcodeTrackingBasicOverlay? overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			BarcodeTrackingBasicOverlayBrushForTrackedBarcodeHandler? __h = BrushForTrackedBarcodeHandler;
			return __h == null ? default (Evsanix.DataCapture.Core.UI.Style.Brush) : __h (overlay, trackedBarcode);
		}
		public void OnTrackedBarcodeTapped (BarcodeTrackingBasicOverlay? overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Reads the handler once, so concurrent unsubscription cannot null it after the check.
			// Each subscribed tap creates a new args object.
			EventHandler<TrackedBarcodeTappedEventArgs> __h = OnTrackedBarcodeTappedHandler;
			if (__h != null)
				__h (sender, new TrackedBarcodeTappedEventArgs (overlay, trackedBarcode));
		}
		/// <summary>
		/// True only when both the brush handler and the tap handler are null.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeTrackingBasicOverlayListenerImplementor value)
		{
			return value.BrushForTrackedBarcodeHandler == null && value.OnTrackedBarcodeTappedHandler == null;
		}
	}
}
