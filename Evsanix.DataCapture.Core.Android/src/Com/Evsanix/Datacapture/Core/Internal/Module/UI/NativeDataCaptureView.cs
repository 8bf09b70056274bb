/*
 * Binds the Java abstract class NativeDataCaptureView to an abstract managed type, so managed code
 * can call into it and managed subclasses can implement it for Java. Calls toward Java go through
 * the shared _members table: the static Create factory and the default constructor reach Java this
 * way. Calls from Java go the other way. Each abstract member has a Register attribute that names
 * its Java method, its JNI signature and a connector. The connector builds, caches and returns a
 * delegate to an n_ method. Java invokes that delegate, which wraps the raw JNI handles as managed
 * peers and forwards to the subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {

	/// <java-name>com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", DoNotGenerateAcw=true)]
	public abstract class NativeDataCaptureView : global::Java.Lang.Object {

		/// <summary>
		/// The single lookup table for this class. It resolves the Java class by its JNI name,
		/// caches method IDs and links that Java class to this managed type. The Create factory,
		/// the default constructor, class_ref, JniPeerMembers, ThresholdClass and ThresholdType all
		/// read from it, so this JNI name must match the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", typeof (NativeDataCaptureView));

		/// <summary>
		/// Abstract properties have no body here; a managed subclass supplies the get and set. The
		/// Register attributes on the accessors bind the Java getter and setter to the connector
		/// methods named in their third argument, so renaming a connector without updating that
		/// string breaks the binding.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext DataCaptureContext {
			// The JNI signature means no arguments and an object return of the named Java class.
			// It has to match the Java declaration exactly, or method lookup for this getter
			// fails.
			[global::Android.Runtime.Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetDataCaptureContextHandler")] get;
			// A setter signature takes one object of the named class and returns V, which is JNI's
			// void.
			[global::Android.Runtime.Register ("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetSetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")] set;
		}

		/// <summary>
		/// The value crosses JNI as an object handle in both directions, and the n_ methods further
		/// down wrap it back into the managed peer type declared here.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture FocusGesture {
			[global::Android.Runtime.Register ("getFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetGetFocusGestureHandler")] get;
			[global::Android.Runtime.Register ("setFocusGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;)V", "GetSetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Handler")] set;
		}

		/// <summary>
		/// Same getter and setter shape as the properties above; only the Java class in the
		/// signature and the connector names differ.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter HintPresenter {
			[global::Android.Runtime.Register ("getHintPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;", "GetGetHintPresenterHandler")] get;
			[global::Android.Runtime.Register ("setHintPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;)V", "GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_Handler")] set;
		}

		/// <summary>
		/// The property type comes from the public Evsanix.DataCapture.Core.Common.Geometry
		/// namespace, not the internal one. Its JNI class name must still match the Java type used
		/// by getLogoAnchor and setLogoAnchor.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Anchor LogoAnchor {
			[global::Android.Runtime.Register ("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetGetLogoAnchorHandler")] get;
			[global::Android.Runtime.Register ("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "GetSetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")] set;
		}

		/// <summary>
		/// The JNI type Z is a Java boolean, so this value passes as a plain bool with no handle
		/// wrapping. The Java getter is named isLogoHidden, not getLogoHidden, and its Register
		/// string must keep that name.
		/// </summary>
		public abstract bool LogoHidden {
			[global::Android.Runtime.Register ("isLogoHidden", "()Z", "GetIsLogoHiddenHandler")] get;
			[global::Android.Runtime.Register ("setLogoHidden", "(Z)V", "GetSetLogoHidden_ZHandler")] set;
		}

		/// <summary>
		/// Shares the PointWithUnit type with PointOfInterest, so both setters have identical JNI
		/// signatures; only their Java method names and connectors keep them apart.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit LogoOffset {
			[global::Android.Runtime.Register ("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetLogoOffsetHandler")] get;
			[global::Android.Runtime.Register ("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")] set;
		}

		/// <summary>
		/// LogoStyle crosses JNI as an object reference of the Java class named in the signature,
		/// and the n_ methods wrap it on the way back.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.UI.LogoStyle LogoStyle {
			[global::Android.Runtime.Register ("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "GetGetLogoStyleHandler")] get;
			[global::Android.Runtime.Register ("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "GetSetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_Handler")] set;
		}

		/// <summary>
		/// Follows the same object-handle pattern as the hint presenter property above, with its
		/// own connector pair.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter NotificationPresenter {
			[global::Android.Runtime.Register ("getNotificationPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;", "GetGetNotificationPresenterHandler")] get;
			[global::Android.Runtime.Register ("setNotificationPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter;)V", "GetSetNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_Handler")] set;
		}

		/// <summary>
		/// Same PointWithUnit signature as LogoOffset, bound to getPointOfInterest and
		/// setPointOfInterest.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[global::Android.Runtime.Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")] get;
			[global::Android.Runtime.Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")] set;
		}

		/// <summary>
		/// MarginsWithUnit crosses JNI as one object reference, not as separate numbers.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit ScanAreaMargins {
			[global::Android.Runtime.Register ("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetScanAreaMarginsHandler")] get;
			[global::Android.Runtime.Register ("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "GetSetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler")] set;
		}

		/// <summary>
		/// Only a getter is registered, so Java can read this value but not set it through this
		/// binding. No set connector or cb_ slot exists for it below.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview VideoPreview {
			[global::Android.Runtime.Register ("getVideoPreview", "()Lcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview;", "GetGetVideoPreviewHandler")] get;
		}

		/// <summary>
		/// Last of the get/set property pairs; its connectors follow the same lazy-delegate pattern
		/// as the others.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture ZoomGesture {
			[global::Android.Runtime.Register ("getZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetGetZoomGestureHandler")] get;
			[global::Android.Runtime.Register ("setZoomGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetSetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")] set;
		}

		/// <summary>
		/// Abstract methods are registered the same way as accessors. A Java call to addOverlay is
		/// routed through the named connector to n_AddOverlay, which wraps p0 and calls the
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("addOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetAddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public abstract void AddOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0);

		/// <summary>
		/// The signature ()V means no arguments and no return value, so the connector uses the
		/// two-pointer void delegate type.
		/// </summary>
		[global::Android.Runtime.Register ("attachToWindow", "()V", "GetAttachToWindowHandler")]
		public abstract void AttachToWindow ();

		/// <summary>
		/// Static and concrete, not abstract. The connector string is empty because Java never
		/// calls back into this member; the call only goes from managed code into the Java static
		/// factory.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(F)Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView Create (float pixelsPerDip)
		{
			// JniPeerMembers keys methods by name and signature joined with a dot, and uses this
			// key to look up and cache the static method ID on first use.
			const string __id = "create.(F)Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;";
			try {
				// One argument slot is reserved on the stack for the single float parameter, which
				// is why the method is unsafe. The slot lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pixelsPerDip);
				// Invokes the Java static method and gets back a JNI local reference to the object
				// it returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives ownership of that local reference to the wrapper, which
				// releases it once it holds its own reference, so the caller must not delete it
				// again.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Registered as ()V, like AttachToWindow; a Java call is forwarded unchanged to the
		/// subclass override.
		/// </summary>
		[global::Android.Runtime.Register ("detachFromWindow", "()V", "GetDetachFromWindowHandler")]
		public abstract void DetachFromWindow ();

		/// <summary>
		/// Another ()V method; the n_Draw callback below only looks up the peer and calls this
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "()V", "GetDrawHandler")]
		public abstract void Draw ();

		/// <summary>
		/// The one method that both takes and returns an object. Its connector therefore uses the
		/// delegate type that passes an object handle in and returns one.
		/// </summary>
		[global::Android.Runtime.Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Point MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0);

		/// <summary>
		/// A ()V call with no arguments, forwarded to the override by n_ReleaseGlResources.
		/// </summary>
		[global::Android.Runtime.Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public abstract void ReleaseGlResources ();

		/// <summary>
		/// Mirrors AddOverlay with the same argument type and signature shape, bound to the Java
		/// removeOverlay method.
		/// </summary>
		[global::Android.Runtime.Register ("removeOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetRemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public abstract void RemoveOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0);

		/// <summary>
		/// Exposed as a method rather than a property because only a setter is registered for it.
		/// </summary>
		[global::Android.Runtime.Register ("setContextStatusListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener;)V", "GetSetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_Handler")]
		public abstract void SetContextStatusListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener p0);

		/// <summary>
		/// Also setter-only, so it is a plain method taking the recognizer as p0.
		/// </summary>
		[global::Android.Runtime.Register ("setGestureRecognizer", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer;)V", "GetSetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_Handler")]
		public abstract void SetGestureRecognizer (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer p0);

		/// <summary>
		/// No arguments. It differs from SetNeedsRedrawDelegate only by name and signature, and
		/// each has its own connector.
		/// </summary>
		[global::Android.Runtime.Register ("setNeedsRedraw", "()V", "GetSetNeedsRedrawHandler")]
		public abstract void SetNeedsRedraw ();

		/// <summary>
		/// Takes one object of the Java class named in the signature and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setNeedsRedrawDelegate", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate;)V", "GetSetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_Handler")]
		public abstract void SetNeedsRedrawDelegate (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate p0);

		[global::Android.Runtime.Register ("setPreviewOrientation", "(I)V", "GetSetPreviewOrientation_IHandler")]
		public abstract void SetPreviewOrientation (int p0);

		/// <summary>
		/// One static slot per Java-callable member, named after its Java method plus its mangled
		/// argument types. Each slot starts null, is filled by its connector the first time the
		/// runtime asks, and is then reused for every instance of every subclass.
		/// </summary>
		private static global::System.Delegate cb_getDataCaptureContext;
		private static global::System.Delegate cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		private static global::System.Delegate cb_getFocusGesture;
		private static global::System.Delegate cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_;
		private static global::System.Delegate cb_getHintPresenter;
		private static global::System.Delegate cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_;
		private static global::System.Delegate cb_getLogoAnchor;
		private static global::System.Delegate cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
		private static global::System.Delegate cb_isLogoHidden;
		private static global::System.Delegate cb_setLogoHidden_Z;
		private static global::System.Delegate cb_getLogoOffset;
		private static global::System.Delegate cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		private static global::System.Delegate cb_getLogoStyle;
		private static global::System.Delegate cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_;
		private static global::System.Delegate cb_getNotificationPresenter;
		private static global::System.Delegate cb_setNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_;
		private static global::System.Delegate cb_getPointOfInterest;
		private static global::System.Delegate cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		private static global::System.Delegate cb_getScanAreaMargins;
		private static global::System.Delegate cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
		/// <summary>
		/// Only a getter slot exists for the video preview, matching the read-only property.
		/// </summary>
		private static global::System.Delegate cb_getVideoPreview;
		private static global::System.Delegate cb_getZoomGesture;
		private static global::System.Delegate cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		private static global::System.Delegate cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		private static global::System.Delegate cb_attachToWindow;
		private static global::System.Delegate cb_detachFromWindow;
		private static global::System.Delegate cb_draw;
		private static global::System.Delegate cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		private static global::System.Delegate cb_releaseGlResources;
		private static global::System.Delegate cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		private static global::System.Delegate cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_;
		private static global::System.Delegate cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_;
		private static global::System.Delegate cb_setNeedsRedraw;
		private static global::System.Delegate cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_;
		private static global::System.Delegate cb_setPreviewOrientation_I;
		/// <summary>
		/// The new modifier hides the base class_ref. It returns the JNI class reference that
		/// _members resolved for this Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the base Object, so instance calls made through the base use this
		/// class's method ID cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Object which Java class and managed type
		/// this binding stands for. The base compares them with the runtime type to distinguish
		/// this bound type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is NativeDataCaptureView itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the new wrapper takes over javaReference or leaves it to the caller.
		/// </summary>
		protected NativeDataCaptureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registered under .ctor with signature ()V. When a managed subclass is constructed, a
		/// matching no-argument Java object is created for it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeDataCaptureView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than of the abstract base. This step only allocates the object; the
				// constructor has not run yet.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle before the Java constructor runs means any callback made
				// during construction can already find this managed peer.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, completing
				// creation in allocate, bind, construct order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector named by the getter's Register attribute. The runtime calls it to get the
		/// delegate it binds as the native implementation of getDataCaptureContext.
		/// </summary>
		private static global::System.Delegate GetGetDataCaptureContextHandler ()
		{
			if (cb_getDataCaptureContext == null)
				cb_getDataCaptureContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataCaptureContext);
			return cb_getDataCaptureContext;
		}

		/// <summary>
		/// Entry point Java reaches through the delegate. jnienv and native__this are borrowed JNI
		/// arguments.
		/// </summary>
		private static IntPtr n_GetDataCaptureContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI call frame, which frees it when
			// the call returns. GetObject only finds or creates the managed peer for it.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the abstract property dispatches to the subclass override. The result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.DataCaptureContext);
		}

		/// <summary>
		/// Setter connector; it uses the delegate type that takes environment, this and one object,
		/// and returns void.
		/// </summary>
		private static global::System.Delegate GetSetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// native_p0 is the new value as a borrowed JNI reference from the Java caller.
		/// </summary>
		private static void n_SetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer for the same reason as the receiver: the
			// JNI frame still owns that reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property calls the subclass's set accessor with the wrapped value.
			__this.DataCaptureContext = p0;
		}

		private static global::System.Delegate GetGetFocusGestureHandler ()
		{
			if (cb_getFocusGesture == null)
				cb_getFocusGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusGesture);
			return cb_getFocusGesture;
		}

		/// <summary>
		/// Same shape as n_GetDataCaptureContext: look up the peer, read the property, return a new
		/// local reference.
		/// </summary>
		private static IntPtr n_GetFocusGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FocusGesture);
		}

		private static global::System.Delegate GetSetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Handler ()
		{
			if (cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ == null)
				cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_);
			return cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_;
		}

		/// <summary>
		/// Same shape as the context setter: wrap the receiver and argument without taking
		/// ownership, then assign.
		/// </summary>
		private static void n_SetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusGesture = p0;
		}

		private static global::System.Delegate GetGetHintPresenterHandler ()
		{
			if (cb_getHintPresenter == null)
				cb_getHintPresenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintPresenter);
			return cb_getHintPresenter;
		}

		private static IntPtr n_GetHintPresenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HintPresenter);
		}

		private static global::System.Delegate GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_Handler ()
		{
			if (cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ == null)
				cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_);
			return cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_;
		}

		private static void n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HintPresenter = p0;
		}

		private static global::System.Delegate GetGetLogoAnchorHandler ()
		{
			if (cb_getLogoAnchor == null)
				cb_getLogoAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoAnchor);
			return cb_getLogoAnchor;
		}

		private static IntPtr n_GetLogoAnchor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogoAnchor);
		}

		private static global::System.Delegate GetSetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
		{
			if (cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ == null)
				cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
			return cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
		}

		private static void n_SetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoAnchor = p0;
		}

		/// <summary>
		/// The Java boolean getter uses the delegate type that returns Z instead of an object
		/// handle.
		/// </summary>
		private static global::System.Delegate GetIsLogoHiddenHandler ()
		{
			if (cb_isLogoHidden == null)
				cb_isLogoHidden = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLogoHidden);
			return cb_isLogoHidden;
		}

		/// <summary>
		/// The bool goes straight back to Java; there is no object to convert to a local reference.
		/// </summary>
		private static bool n_IsLogoHidden (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogoHidden;
		}

		private static global::System.Delegate GetSetLogoHidden_ZHandler ()
		{
			if (cb_setLogoHidden_Z == null)
				cb_setLogoHidden_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLogoHidden_Z);
			return cb_setLogoHidden_Z;
		}

		/// <summary>
		/// The bool argument arrives by value, so only the receiver needs wrapping before
		/// assignment.
		/// </summary>
		private static void n_SetLogoHidden_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogoHidden = p0;
		}

		private static global::System.Delegate GetGetLogoOffsetHandler ()
		{
			if (cb_getLogoOffset == null)
				cb_getLogoOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoOffset);
			return cb_getLogoOffset;
		}

		private static IntPtr n_GetLogoOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogoOffset);
		}

		private static global::System.Delegate GetSetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		private static void n_SetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoOffset = p0;
		}

		private static global::System.Delegate GetGetLogoStyleHandler ()
		{
			if (cb_getLogoStyle == null)
				cb_getLogoStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoStyle);
			return cb_getLogoStyle;
		}

		private static IntPtr n_GetLogoStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogoStyle);
		}

		private static global::System.Delegate GetSetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_Handler ()
		{
			if (cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ == null)
				cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_);
			return cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_;
		}

		private static void n_SetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.UI.LogoStyle p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoStyle = p0;
		}

		private static global::System.Delegate GetGetNotificationPresenterHandler ()
		{
			if (cb_getNotificationPresenter == null)
				cb_getNotificationPresenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationPresenter);
			return cb_getNotificationPresenter;
		}

		private static IntPtr n_GetNotificationPresenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NotificationPresenter);
		}

		private static global::System.Delegate GetSetNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_Handler ()
		{
			if (cb_setNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_ == null)
				cb_setNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_);
			return cb_setNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_;
		}

		private static void n_SetNotificationPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeNotificationPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationPresenter = p0;
		}

		private static global::System.Delegate GetGetPointOfInterestHandler ()
		{
			if (cb_getPointOfInterest == null)
				cb_getPointOfInterest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointOfInterest);
			return cb_getPointOfInterest;
		}

		private static IntPtr n_GetPointOfInterest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PointOfInterest);
		}

		private static global::System.Delegate GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		private static void n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointOfInterest = p0;
		}

		private static global::System.Delegate GetGetScanAreaMarginsHandler ()
		{
			if (cb_getScanAreaMargins == null)
				cb_getScanAreaMargins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanAreaMargins);
			return cb_getScanAreaMargins;
		}

		private static IntPtr n_GetScanAreaMargins (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanAreaMargins);
		}

		private static global::System.Delegate GetSetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler ()
		{
			if (cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ == null)
				cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_);
			return cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
		}

		private static void n_SetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScanAreaMargins = p0;
		}

		/// <summary>
		/// The only getter connector here without a matching setter connector, in line with the
		/// get-only VideoPreview property.
		/// </summary>
		private static global::System.Delegate GetGetVideoPreviewHandler ()
		{
			if (cb_getVideoPreview == null)
				cb_getVideoPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoPreview);
			return cb_getVideoPreview;
		}

		/// <summary>
		/// Returns whatever the override yields as a new local reference, like the other object
		/// getters.
		/// </summary>
		private static IntPtr n_GetVideoPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoPreview);
		}

		private static global::System.Delegate GetGetZoomGestureHandler ()
		{
			if (cb_getZoomGesture == null)
				cb_getZoomGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZoomGesture);
			return cb_getZoomGesture;
		}

		private static IntPtr n_GetZoomGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZoomGesture);
		}

		private static global::System.Delegate GetSetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		private static void n_SetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ZoomGesture = p0;
		}

		/// <summary>
		/// Method connectors use the same delegate types as property accessors; only the forwarded
		/// call differs.
		/// </summary>
		private static global::System.Delegate GetAddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler ()
		{
			if (cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ == null)
				cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_);
			return cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		}

		/// <summary>
		/// Wraps the overlay argument without taking ownership and passes it to the AddOverlay
		/// override.
		/// </summary>
		private static void n_AddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOverlay (p0);
		}

		private static global::System.Delegate GetAttachToWindowHandler ()
		{
			if (cb_attachToWindow == null)
				cb_attachToWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AttachToWindow);
			return cb_attachToWindow;
		}

		/// <summary>
		/// No arguments besides the environment and receiver, so the method only resolves the peer
		/// and calls the override.
		/// </summary>
		private static void n_AttachToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttachToWindow ();
		}

		private static global::System.Delegate GetDetachFromWindowHandler ()
		{
			if (cb_detachFromWindow == null)
				cb_detachFromWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachFromWindow);
			return cb_detachFromWindow;
		}

		private static void n_DetachFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetachFromWindow ();
		}

		private static global::System.Delegate GetDrawHandler ()
		{
			if (cb_draw == null)
				cb_draw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Draw);
			return cb_draw;
		}

		/// <summary>
		/// Same no-argument forwarding as n_AttachToWindow, calling Draw on the resolved peer.
		/// </summary>
		private static void n_Draw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Draw ();
		}

		/// <summary>
		/// Uses the delegate type that passes one object handle in and returns one, the only
		/// connector here with that shape.
		/// </summary>
		private static global::System.Delegate GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		/// <summary>
		/// Wraps the incoming point, calls the override, and turns the returned point into a new
		/// local reference for the Java caller.
		/// </summary>
		private static IntPtr n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Point p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapFramePointToView (p0));
		}

		private static global::System.Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		/// <summary>
		/// No-argument forwarding to the ReleaseGlResources override.
		/// </summary>
		private static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseGlResources ();
		}

		private static global::System.Delegate GetRemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler ()
		{
			if (cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ == null)
				cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_);
			return cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		}

		/// <summary>
		/// Same shape as n_AddOverlay but calls RemoveOverlay on the resolved peer.
		/// </summary>
		private static void n_RemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOverlay (p0);
		}

		private static global::System.Delegate GetSetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_Handler ()
		{
			if (cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ == null)
				cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_);
			return cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_;
		}

		/// <summary>
		/// Wraps the listener with DoNotTransfer and hands it to the SetContextStatusListener
		/// override.
		/// </summary>
		private static void n_SetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContextStatusListener (p0);
		}

		private static global::System.Delegate GetSetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_Handler ()
		{
			if (cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ == null)
				cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_);
			return cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_;
		}

		/// <summary>
		/// Wraps the recognizer and forwards it to the SetGestureRecognizer override; the caller
		/// keeps its reference.
		/// </summary>
		private static void n_SetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGestureRecognizer (p0);
		}

		private static global::System.Delegate GetSetNeedsRedrawHandler ()
		{
			if (cb_setNeedsRedraw == null)
				cb_setNeedsRedraw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetNeedsRedraw);
			return cb_setNeedsRedraw;
		}

		/// <summary>
		/// Forwards a Java setNeedsRedraw call with no arguments to the override.
		/// </summary>
		private static void n_SetNeedsRedraw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNeedsRedraw ();
		}

		private static global::System.Delegate GetSetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_Handler ()
		{
			if (cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ == null)
				cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_);
			return cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_;
		}

		/// <summary>
		/// Wraps the delegate object passed from Java and forwards it to SetNeedsRedrawDelegate.
		/// </summary>
		private static void n_SetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNeedsRedrawDelegate (p0);
		}

		/// <summary>
		/// The last connector; it uses the delegate type whose third argument is a JNI int.
		/// </summary>
		private static global::System.Delegate GetSetPreviewOrientation_IHandler ()
		{
			if (cb_setPreviewOrientation_I == null)
				cb_setPreviewOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPreviewOrientation_I);
			return cb_setPreviewOrientation_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is passed to the override unchanged, with no range check
		/// at this layer.
		/// </summary>
		private static void n_SetPreviewOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewOrientation (p0);
		}

	}
}
