/*
 * Exposes a Java barcode-tracking overlay class to C# by forwarding each property and method to
 * the Java peer through JNI. Every call finds its Java method in the shared static _members table
 * by a "name.signature" key and invokes it nonvirtually, so the Java implementation declared on
 * this class runs. Object arguments travel as raw handles, with null sent as IntPtr.Zero, and
 * GC.KeepAlive holds the managed wrappers until the call returns so their handles stay valid.
 * Strings become JNI local references that are deleted in finally blocks, and objects returned by
 * Java are wrapped from local references that the wrapper then owns.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI.Overlay;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingAdvancedOverlay : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay, global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay {
		/// <summary>
		/// Holds the JNI class reference and cached method IDs for the Java class named here; each
		/// member below resolves its Java method through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay", typeof (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay));
		/// <summary>
		/// Raw JNI handle of the Java class, declared new to hide the base type's class_ref so that
		/// code working through this type gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the same table lets the runtime resolve this object's members against this
		/// Java class instead of the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and managed
		/// type reported to the runtime stay in step with the method table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the handle
		/// or leaves it with the caller.
		/// </summary>
		internal BarcodeTrackingAdvancedOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener Listener {
			[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;", "")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;";
		
				// Null arguments because getListener takes none; the result is a local reference
				// to the Java listener object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// releases it, so the caller must not delete it again.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means a listener must be a Java-backed object; any
				// other implementation throws InvalidCastException here, while null is sent as a
				// null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the listener wrapper reachable until setListener returns, so its handle is
				// not released while Java is still using the argument.
				GC.KeepAlive (value);
			}
		}

		public unsafe bool ShouldShowScanAreaGuides {
			[Register ("getShouldShowScanAreaGuides", "()Z", "")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
		
				// A Java boolean comes back as a plain value, so no handle needs wrapping or
				// releasing.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value, so unlike the object setters no KeepAlive follows the
				// call.
				__args [0] = new JniArgumentValue (value);
		
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='clearTrackedBarcodeViews' and count(parameter)=0]"
		[Register ("clearTrackedBarcodeViews", "()V", "")]
		public unsafe void ClearTrackedBarcodeViews ()
		{
			const string __id = "clearTrackedBarcodeViews.()V";
		
			// No argument array is built because clearTrackedBarcodeViews takes no parameters.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromJson", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay FromJsonInternal (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking mode, string jsonData)
		{
			// Copies the managed string into a new Java string local reference, which must be
			// freed by hand; the finally block below does so even if the Java call throws.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue (native_jsonData);
				// A static call, so no instance is passed; mode travels as the first argument
				// instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", __args);
				// The ! only silences nullable warnings and adds no runtime check; any exception
				// raised by this call propagates to FromJson, which rewraps it as
				// ArgumentException.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonData);
				// Runs after the call has finished, keeping mode alive for its whole duration
				// whether the call succeeds or throws.
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay Create (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null barcodeTracking or view is passed to Java as a null reference rather than
			// rejected here.
			__args [0] = new JniArgumentValue ((barcodeTracking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", __args);
			// The new Java overlay is wrapped before the KeepAlive calls, so both arguments stay
			// reachable across the whole call and the wrapping.
			var __retVal = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (barcodeTracking);
			GC.KeepAlive (view);
			return __retVal;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='onAttachedToWindow' and count(parameter)=0]"
		[Register ("onAttachedToWindow", "()V", "")]
		protected override unsafe void OnAttachedToWindow ()
		{
			const string __id = "onAttachedToWindow.()V";
		
			// Calls the Java onAttachedToWindow of this class directly rather than the managed
			// base override, so the Java method alone decides what attaching does.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='onDetachedFromWindow' and count(parameter)=0]"
		[Register ("onDetachedFromWindow", "()V", "")]
		protected override unsafe void OnDetachedFromWindow ()
		{
			const string __id = "onDetachedFromWindow.()V";
		
			// As with attaching, the Java onDetachedFromWindow runs nonvirtually with no managed
			// work before or after it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='setAnchorForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[Register ("setAnchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
		public unsafe void SetAnchorForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Evsanix.DataCapture.Core.Common.Geometry.Anchor anchor)
		{
			// The three per-barcode setters share one pattern: two object handles, a nonvirtual
			// call, then KeepAlive on both arguments once the call is done.
			const string __id = "setAnchorForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The anchor is a Java-backed object, so it is marshalled by handle like the barcode.
			__args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (trackedBarcode);
			GC.KeepAlive (anchor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='setOffsetForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("setOffsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe void SetOffsetForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit offset)
		{
			const string __id = "setOffsetForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// offset is passed as a handle, so no conversion of its value or unit happens on the
			// managed side.
			__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (trackedBarcode);
			GC.KeepAlive (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='setViewForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='android.view.View']]"
		[Register ("setViewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V", "")]
		public unsafe void SetViewForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view)
		{
			const string __id = "setViewForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// view is an Android view passed by handle; a null view is sent as a null reference.
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (trackedBarcode);
			GC.KeepAlive (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingAdvancedOverlay']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
		internal unsafe void UpdateFromJsonInternal (string jsonData)
		{
			// Same string handling as FromJsonInternal: the local reference is created first and
			// deleted in finally; UpdateFromJson rewraps any exception from here as
			// ArgumentException.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			try {
				const string __id = "updateFromJson.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				// An instance call on this overlay, unlike the static fromJson, so no target
				// object goes into the argument array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

		/// <summary>
		/// Returns a fresh implementor object on each call; nothing here caches or registers it.
		/// </summary>
		IBarcodeTrackingAdvancedOverlayListenerImplementor __CreateIBarcodeTrackingAdvancedOverlayListenerImplementor ()
		{
			return new IBarcodeTrackingAdvancedOverlayListenerImplementor ();
		}
	}
}
