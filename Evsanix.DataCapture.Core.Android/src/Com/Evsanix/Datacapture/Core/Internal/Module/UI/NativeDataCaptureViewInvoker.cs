/*
 * Lets managed code drive a Java data capture view whose class is abstract on the managed side, by
 * forwarding every property access and method call through JNI. NativeDataCaptureViewInvoker wraps
 * an existing Java object handle, and all of its overrides share one static lookup table keyed by
 * "name.signature" strings. Each call looks up the Java method and invokes it virtually on the
 * wrapped handle. Object results come back as local references, which are wrapped as managed peers
 * and released. Reference arguments are passed as their JNI handles, with zero for null, in a
 * stack-allocated array, and are kept alive until the call returns. The managed side holds no
 * state beyond the handle, so every read goes back to Java.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI;
using Java.Interop;
using Java.Lang;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper for this type,
	/// so it binds to the existing Java class named here instead of defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", DoNotGenerateAcw=true)]
	internal class NativeDataCaptureViewInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView {
		/// <summary>
		/// A single static table is shared by every instance; it resolves Java class and method IDs
		/// on the first use of each id string and caches them, so later calls skip the JNI lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", typeof (NativeDataCaptureViewInvoker));

		/// <summary>
		/// Handing this same table to the base class means inherited code looks methods up against
		/// the same cache and the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Returns the managed peer type recorded in the lookup table, which is this invoker type
		/// itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This only wraps an existing Java reference and creates no Java object; transfer tells
		/// the base whether to take over, copy or leave the incoming reference.
		/// </summary>
		public NativeDataCaptureViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getDataCaptureContext' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext DataCaptureContext {
			// Register links each accessor to its Java method name and JNI signature, and the
			// third argument names the connector used when Java calls into a managed override.
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetDataCaptureContextHandler")]
			get {
				// The id is the Java method name, a dot, then its exact JNI signature; it serves
				// as both the cache key and the lookup input, so a mismatch with the Java class
				// fails when the call runs, not at compile time.
				const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// implementation runs; null stands for an empty argument list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it after wrapping, so repeated reads do not pile up local references; a
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetSetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
			set {
				const string __id = "setDataCaptureContext.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V";
				// The one-slot argument array lives on the stack and is valid only for this call,
				// which is why the accessor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null; otherwise
				// the wrapper's current JNI handle is passed through unchanged.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until the Java call has returned, so a
				// finalizer cannot release the handle while Java is still reading it.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getFocusGesture' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture FocusGesture {
			[Register ("getFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetGetFocusGestureHandler")]
			get {
				const string __id = "getFocusGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;";
				// Nothing is cached on the managed side, so each read of the gesture makes a fresh
				// JNI call and wraps a fresh local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFocusGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;)V", "GetSetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Handler")]
			set {
				const string __id = "setFocusGesture.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getHintPresenter' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter HintPresenter {
			[Register ("getHintPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;", "GetGetHintPresenterHandler")]
			get {
				const string __id = "getHintPresenter.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHintPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;)V", "GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_Handler")]
			set {
				const string __id = "setHintPresenter.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getLogoAnchor' and count(parameter)=0]"
		public unsafe override global::Evsanix.DataCapture.Core.Common.Geometry.Anchor LogoAnchor {
			[Register ("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetGetLogoAnchorHandler")]
			get {
				const string __id = "getLogoAnchor.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				// The anchor comes back as a Java object rather than a managed enum value, and it
				// is wrapped and released like any other reference result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "GetSetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
			set {
				const string __id = "setLogoAnchor.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='isLogoHidden' and count(parameter)=0]"
		public unsafe override global::System.Boolean LogoHidden {
			[Register ("isLogoHidden", "()Z", "GetIsLogoHiddenHandler")]
			get {
				const string __id = "isLogoHidden.()Z";
				// A Java boolean comes back as a primitive, so there is no reference to wrap or
				// release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[Register ("setLogoHidden", "(Z)V", "GetSetLogoHidden_ZHandler")]
			set {
				const string __id = "setLogoHidden.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is copied into the argument slot by value; no managed object backs it,
				// so no KeepAlive call follows.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getLogoOffset' and count(parameter)=0]"
		public unsafe override global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit LogoOffset {
			[Register ("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetLogoOffsetHandler")]
			get {
				const string __id = "getLogoOffset.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				// The logo offset and the point of interest share the same Java type and take the
				// same wrap-and-release path.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
			set {
				const string __id = "setLogoOffset.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getLogoStyle' and count(parameter)=0]"
		public unsafe override global::Evsanix.DataCapture.Core.UI.LogoStyle LogoStyle {
			[Register ("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "GetGetLogoStyleHandler")]
			get {
				const string __id = "getLogoStyle.()Lcom/evsanix/datacapture/core/ui/LogoStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "GetSetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_Handler")]
			set {
				const string __id = "setLogoStyle.(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getNotificationPresenter' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter NotificationPresenter {
			[Register ("getNotificationPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;", "GetGetNotificationPresenterHandler")]
			get {
				const string __id = "getNotificationPresenter.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;)V", "GetSetNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_Handler")]
			set {
				const string __id = "setNotificationPresenter.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getPointOfInterest' and count(parameter)=0]"
		public unsafe override global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")]
			get {
				const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				// A read returns whatever the Java view holds at that moment, because values set
				// through this wrapper are not mirrored in managed fields.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
			set {
				const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getScanAreaMargins' and count(parameter)=0]"
		public unsafe override global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit ScanAreaMargins {
			[Register ("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetScanAreaMarginsHandler")]
			get {
				const string __id = "getScanAreaMargins.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
				// Margins are fetched as a new Java reference on each call, so a caller that needs
				// a stable value should keep the returned object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "GetSetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler")]
			set {
				const string __id = "setScanAreaMargins.(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getVideoPreview' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview VideoPreview {
			// Only a getter is overridden for the video preview, so it cannot be replaced through
			// this wrapper.
			[Register ("getVideoPreview", "()Lcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview;", "GetGetVideoPreviewHandler")]
			get {
				const string __id = "getVideoPreview.()Lcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='getZoomGesture' and count(parameter)=0]"
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture ZoomGesture {
			[Register ("getZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetGetZoomGestureHandler")]
			get {
				const string __id = "getZoomGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZoomGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetSetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
			set {
				const string __id = "setZoomGesture.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='addOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.NativeDataCaptureOverlay']]"
		[Register ("addOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetAddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public unsafe override void AddOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0)
		{
			// Adding and removing overlays go through separate Java methods; no overlay list is
			// kept here, so the Java view alone handles duplicates and ordering.
			const string __id = "addOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is cast to Java.Lang.Object both for the null test and for reading Handle, so
			// this works for any overlay subtype.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='attachToWindow' and count(parameter)=0]"
		[Register ("attachToWindow", "()V", "GetAttachToWindowHandler")]
		public unsafe override void AttachToWindow ()
		{
			const string __id = "attachToWindow.()V";
			// With no arguments, a null argument pointer is passed and nothing needs to be kept
			// alive.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='detachFromWindow' and count(parameter)=0]"
		[Register ("detachFromWindow", "()V", "GetDetachFromWindowHandler")]
		public unsafe override void DetachFromWindow ()
		{
			const string __id = "detachFromWindow.()V";
			// No attach state is tracked here, so every call is forwarded as it comes, whatever
			// the earlier calls were.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='draw' and count(parameter)=0]"
		[Register ("draw", "()V", "GetDrawHandler")]
		public unsafe override void Draw ()
		{
			const string __id = "draw.()V";
			// The Java method runs on the calling thread, because no thread switch happens in this
			// wrapper.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='mapFramePointToView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public unsafe override global::Evsanix.DataCapture.Core.Common.Geometry.Point MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0)
		{
			// Sends one frame point and gets back a separate Java point reference; the input and
			// the result are distinct objects.
			const string __id = "mapFramePointToView.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped before KeepAlive, so the input stays reachable through the
			// whole call, including the wrap step; a null p0 is sent as a zero handle, and Java
			// decides the outcome.
			var __return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='releaseGlResources' and count(parameter)=0]"
		[Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public unsafe override void ReleaseGlResources ()
		{
			const string __id = "releaseGlResources.()V";
			// This is a direct forward to Java; the invoker holds no GL objects of its own to
			// free.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='removeOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.NativeDataCaptureOverlay']]"
		[Register ("removeOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetRemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public unsafe override void RemoveOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0)
		{
			const string __id = "removeOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='setContextStatusListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeContextStatusListener']]"
		[Register ("setContextStatusListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener;)V", "GetSetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_Handler")]
		public unsafe override void SetContextStatusListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener p0)
		{
			const string __id = "setContextStatusListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null listener is sent as a zero handle, and the Java view decides what that means.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='setGestureRecognizer' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureRecognizer']]"
		[Register ("setGestureRecognizer", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer;)V", "GetSetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_Handler")]
		public unsafe override void SetGestureRecognizer (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer p0)
		{
			const string __id = "setGestureRecognizer.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='setNeedsRedraw' and count(parameter)=0]"
		[Register ("setNeedsRedraw", "()V", "GetSetNeedsRedrawHandler")]
		public unsafe override void SetNeedsRedraw ()
		{
			const string __id = "setNeedsRedraw.()V";
			// Only forwards the request with no arguments; this wrapper does not call Draw itself.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='setNeedsRedrawDelegate' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.NativeNeedsRedrawDelegate']]"
		[Register ("setNeedsRedrawDelegate", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate;)V", "GetSetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_Handler")]
		public unsafe override void SetNeedsRedrawDelegate (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate p0)
		{
			const string __id = "setNeedsRedrawDelegate.(Lcom/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Only the delegate's handle crosses to Java; this wrapper keeps no managed reference
			// to the delegate after the call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeDataCaptureView']/method[@name='setPreviewOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPreviewOrientation", "(I)V", "GetSetPreviewOrientation_IHandler")]
		public unsafe override void SetPreviewOrientation (int p0)
		{
			const string __id = "setPreviewOrientation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The orientation is copied as a JNI int with no range check, so any value, including
			// a negative one, reaches Java unchanged.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
