/*
 * Wraps a Java capture view, a RelativeLayout, so C# can set its capture context, gestures, logo,
 * scan area and point of interest, and can add controls, overlays and listeners. Most members are
 * thin JNI calls. Each one builds a stack array of arguments, turns null references into zero
 * handles, invokes the Java method nonvirtually by name and signature through _members, and keeps
 * managed arguments alive until the call returns. A few hand-written members sit on top:
 * SetProperty boxes an int or float into a Java object, and AddListener/RemoveListener overloads
 * route to internal registration methods. Instances come from Create or Companion.NewInstance,
 * which both call Java's newInstance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/class[@name='DataCaptureView']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureView", DoNotGenerateAcw = true)]
	public sealed partial class DataCaptureView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Only two runtime types are accepted: an int becomes java.lang.Integer, a float becomes
		/// java.lang.Float, and SetPropertyInternal sends it with the name. For example,
		/// SetProperty("x", 2) sends Integer 2 and SetProperty("x", 2.5f) sends Float 2.5.
		/// SetProperty("x", 2.5) passes a double and throws ArgumentException, as do long, bool and
		/// string values.
		/// </summary>
		public void SetProperty (string name, object value) {
			// Both argument checks run before any Java boxing or JNI call, so input they reject
			// never reaches Java.
			Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNullOrWhiteSpace (name, "name", nameof (SetProperty));
			Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNull (value, "value", nameof (SetProperty));

			// Matching is on the exact boxed type. A boxed short or byte is not an int here, so it
			// falls through to the exception.
			if (value is int) {
				SetPropertyInternal (name, new Java.Lang.Integer (Convert.ToInt32 (value)));
			} else if (value is float) {
				SetPropertyInternal (name, new Java.Lang.Float (Convert.ToSingle (value)));
			} else {
				throw new ArgumentException ("Incorrect value type", nameof (value));
			}
		}

		/// <summary>
		/// Routes through the internal RegisterSizeChangedListener, which calls Java's addListener
		/// overload for DataCaptureViewListener. The IDataCaptureViewSizeListener overload further
		/// down reaches the other Java overload through its JNI signature.
		/// </summary>
		public void AddListener (IDataCaptureViewListener listener) {
			RegisterSizeChangedListener (listener);
		}

		/// <summary>
		/// Mirror of AddListener: forwards to UnregisterSizeChangedListener, which calls Java's
		/// removeListener for DataCaptureViewListener.
		/// </summary>
		public void RemoveListener (IDataCaptureViewListener listener) {
			UnregisterSizeChangedListener (listener);
		}

		/// <summary>
		/// Adds nothing before or after the base call. Releasing the Java peer is left to the base
		/// class.
		/// </summary>
		protected override void Dispose (bool disposing) {
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle of the Java class object for this view, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's own Java class and managed type,
		/// both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java view is wrapped, for example by GetObject in Create. transfer
		/// tells whether the wrapper takes over the given reference.
		/// </summary>
		internal DataCaptureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext DataCaptureContext {
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			get {
				const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
				// Nonvirtual dispatch runs the getter declared on the Java DataCaptureView class
				// itself. The value is read from Java on every get, with no C# cache.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns a managed wrapper for the returned handle. A null Java result
				// comes back as null even though the property type is non-nullable.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
			set {
				const string __id = "setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting null sends a zero handle, which Java receives as null. Whether the
					// Java setter accepts null is decided there.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the context wrapper could be collected after its handle was
					// read but before Java had finished with it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed property: the getter wraps whatever Java object Java returns as
		/// IFocusGesture.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture FocusGesture {
			[Register ("getFocusGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;", "")]
			get {
				const string __id = "getFocusGesture.()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", "")]
			set {
				const string __id = "setFocusGesture.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The explicit cast throws InvalidCastException for an IFocusGesture
					// implementation that does not derive from Java.Lang.Object, since only such
					// objects carry a JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// LogoAnchor, LogoOffset and LogoStyle are separate Java properties. Setting one sends
		/// only that value, with no checks on the C# side.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Anchor LogoAnchor {
			[Register ("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string __id = "getLogoAnchor.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
			set {
				const string __id = "setLogoAnchor.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The offset carries its own unit inside PointWithUnit, and no unit conversion happens in
		/// C#.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit LogoOffset {
			[Register ("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				const string __id = "getLogoOffset.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
			set {
				const string __id = "setLogoOffset.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.UI.LogoStyle LogoStyle {
			[Register ("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")]
			get {
				const string __id = "getLogoStyle.()Lcom/evsanix/datacapture/core/ui/LogoStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "")]
			set {
				const string __id = "setLogoStyle.(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each get calls Java again, so the result reflects the Java view's current point of
		/// interest.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
			set {
				const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The setter passes the Java object's handle itself, not a C# copy of its fields.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit ScanAreaMargins {
			[Register ("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "")]
			get {
				const string __id = "getScanAreaMargins.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "")]
			set {
				const string __id = "setScanAreaMargins.(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same cast rule as FocusGesture: a setter value that is not a Java.Lang.Object fails at
		/// the cast.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture ZoomGesture {
			[Register ("getZoomGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;", "")]
			get {
				const string __id = "getZoomGesture.()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZoomGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
			set {
				const string __id = "setZoomGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The control must derive from Java.Lang.Object for the cast to succeed. A null control is
		/// sent as Java null.
		/// </summary>
		[Register ("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
		public unsafe void AddControl (global::Evsanix.DataCapture.Core.UI.Control.IControl control)
		{
			const string __id = "addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (control);
			}
		}

		/// <summary>
		/// Internal target of AddListener(IDataCaptureViewListener). The JNI signature, not the C#
		/// name, selects Java's DataCaptureViewListener overload of addListener.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
		internal unsafe void RegisterSizeChangedListener (IDataCaptureViewListener listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Public overload for size listeners. It has the same Java method name as the one above,
		/// and only the parameter type in the JNI signature tells them apart.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
		public unsafe void AddListener (IDataCaptureViewSizeListener listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The overlay goes to Java by handle after the same Java.Lang.Object cast used for
		/// controls.
		/// </summary>
		[Register ("addOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
		public unsafe void AddOverlay (global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay overlay)
		{
			const string __id = "addOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (overlay);
			}
		}

		/// <summary>
		/// Wraps the returned java.util.Set as an ICollection instead of copying it into a .NET
		/// collection, so its contents are read through JNI.
		/// </summary>
		[Register ("get_overlays", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay> Get_overlays ()
		{
			const string __id = "get_overlays.()Ljava/util/Set;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends a point in frame coordinates to Java and wraps the point Java returns. The mapping
		/// itself runs entirely in Java, using the view's current state there.
		/// </summary>
		[Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Point point)
		{
			const string __id = "mapFramePointToView.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : point.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Quadrilateral counterpart of MapFramePointToView, with the same argument and result
		/// handling.
		/// </summary>
		[Register ("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral MapFrameQuadrilateralToView (global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral quadrilateral)
		{
			const string __id = "mapFrameQuadrilateralToView.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((quadrilateral == null) ? IntPtr.Zero : quadrilateral.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (quadrilateral);
			}
		}

		/// <summary>
		/// Static factory that calls Java's static newInstance. Only handles cross JNI, so both
		/// managed arguments are kept alive until the call returns.
		/// </summary>
		[Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", "")]
		public static unsafe DataCaptureView Create (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : dataCaptureContext.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new Java view is wrapped through the internal handle constructor, and the
				// wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<DataCaptureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dataCaptureContext);
			}
		}

		/// <summary>
		/// Lifecycle overrides forward to the Java class's own implementation nonvirtually. They
		/// take no reference arguments, so nothing needs keeping alive.
		/// </summary>
		[Register ("onAttachedToWindow", "()V", "")]
		protected override unsafe void OnAttachedToWindow ()
		{
			const string __id = "onAttachedToWindow.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("onDetachedFromWindow", "()V", "")]
		protected override unsafe void OnDetachedFromWindow ()
		{
			const string __id = "onDetachedFromWindow.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The four sizes go to Java in its parameter order: new width, new height, old width, old
		/// height.
		/// </summary>
		[Register ("onSizeChanged", "(IIII)V", "")]
		protected override unsafe void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
			const string __id = "onSizeChanged.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (w);
			__args [1] = new JniArgumentValue (h);
			__args [2] = new JniArgumentValue (oldw);
			__args [3] = new JniArgumentValue (oldh);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Removal counterpart of AddControl, with the same cast and null handling.
		/// </summary>
		[Register ("removeControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
		public unsafe void RemoveControl (global::Evsanix.DataCapture.Core.UI.Control.IControl control)
		{
			const string __id = "removeControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (control);
			}
		}

		/// <summary>
		/// Counterpart of RegisterSizeChangedListener, reached from
		/// RemoveListener(IDataCaptureViewListener).
		/// </summary>
		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
		internal unsafe void UnregisterSizeChangedListener (IDataCaptureViewListener listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Size-listener removal, told apart from the method above only by the JNI signature.
		/// </summary>
		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
		public unsafe void RemoveListener (IDataCaptureViewSizeListener listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Removal counterpart of AddOverlay.
		/// </summary>
		[Register ("removeOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
		public unsafe void RemoveOverlay (global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay overlay)
		{
			const string __id = "removeOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (overlay);
			}
		}

		/// <summary>
		/// Receives the boxed value that SetProperty builds. The name crosses JNI as a newly
		/// created Java string.
		/// </summary>
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		internal unsafe void SetPropertyInternal (string name, global::Java.Lang.Object value)
		{
			const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// The Java string is created before the try, so the finally only ever deletes a
			// reference that exists.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, even when the call throws, so repeated calls do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Member table for the outer view, keyed by its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureView", typeof (DataCaptureView));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/class[@name='DataCaptureView.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureView$Companion", DoNotGenerateAcw = true)]
		internal sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion wraps a separate Java class with its own member table. It is internal, so
			/// outside this assembly only Create is reachable.
			/// </summary>
			internal static IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same Java method name and signature as Create, but called as an instance method on
			/// the Companion object rather than as a static on DataCaptureView.
			/// </summary>
			[Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", "")]
			public unsafe DataCaptureView NewInstance (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
			{
				const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
					__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : dataCaptureContext.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DataCaptureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (dataCaptureContext);
				}
			}

			/// <summary>
			/// Keyed by the nested Java class name with its $ separator, separate from the outer
			/// view's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureView$Companion", typeof (Companion));
		}
	}
}
