/*
 * Wraps a Java viewfinder class as an abstract managed type so that calls can cross the JNI
 * boundary in both directions. Managed callers use the static factories, which call Java static
 * methods through the shared _members table and wrap the local reference that comes back. Java
 * calls into a managed subclass through the abstract members instead. Each one's Register
 * attribute names a Java method, its JNI signature and a static handler getter. That getter lazily
 * builds and caches a delegate to a static n_ method, which resolves the Java receiver to its
 * managed peer and forwards to the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeRectangularViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by the static _members table, the same handle that
		/// ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle; 
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so instance and static
		/// lookups resolve against this Java class rather than a base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base runtime, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which stays this abstract class even
		/// when the instance is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer states whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected NativeRectangularViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object for a managed instance, starting from a zero handle with no
		/// ownership.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeRectangularViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor, used for both the start and
			// the finish of creation.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, so returning
			// here keeps that object rather than allocating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type from GetType rather than this declared type, so an instance
			// of a managed subclass is created for that subclass's own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference that creation
			// returned, so the caller does not release it separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same ()V signature, after SetHandle has already bound
			// the Java object to this managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for getAnimation; it is null until the handler getter first runs, and
		/// is then reused on every later request.
		/// </summary>
		static Delegate cb_getAnimation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the Animation getter, so the runtime
		/// calls it when binding Java's getAnimation to a managed override. The _JniMarshal_PP_L
		/// shape takes the env and receiver pointers and returns a reference handle.
		/// </summary>
		static Delegate GetGetAnimationHandler ()
		{
			if (cb_getAnimation == null)
				cb_getAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnimation);
			return cb_getAnimation;
		}

		/// <summary>
		/// Looks up the managed peer of the Java receiver with DoNotTransfer, because the reference
		/// belongs to the current JNI call. It reads the overridden Animation and returns it to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Animation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setAnimation under the same lazy, build-once pattern as the
		/// getter's cache.
		/// </summary>
		static Delegate cb_setAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_;
#pragma warning disable 0169
		static Delegate GetSetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_Handler ()
		{
			if (cb_setAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_ == null)
				cb_setAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_);
			return cb_setAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_;
		}

		/// <summary>
		/// Wraps both the receiver and the argument without taking ownership, since JNI owns both
		/// references for the duration of the call, and then assigns the argument through the
		/// override.
		/// </summary>
		static void n_SetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Animation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass must supply both accessors; Java's getAnimation and setAnimation reach them
		/// through the two handler getters named here.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation Animation {
			[Register ("getAnimation", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "GetGetAnimationHandler")] get;
			[Register ("setAnimation", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)V", "GetSetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_Handler")] set;
		}

		/// <summary>
		/// Delegate cache for getColor, filled on first request.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Returns the overridden Color as a new local reference, after resolving the receiver the
		/// same way as the other getters.
		/// </summary>
		static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setColor, filled on first request.
		/// </summary>
		static Delegate cb_setColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		static Delegate GetSetColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Converts the incoming Java color reference into its managed wrapper, without ownership,
		/// before assigning it through the override.
		/// </summary>
		static void n_SetColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Color = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract color property that Java reads and writes through getColor and setColor.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor Color {
			[Register ("getColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorHandler")] get;
			[Register ("setColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// Delegate cache for getDimming; the _JniMarshal_PP_F shape returns a float rather than a
		/// handle.
		/// </summary>
		static Delegate cb_getDimming;
#pragma warning disable 0169
		static Delegate GetGetDimmingHandler ()
		{
			if (cb_getDimming == null)
				cb_getDimming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDimming);
			return cb_getDimming;
		}

		/// <summary>
		/// The float goes back to Java as a primitive value, so no reference conversion is needed,
		/// unlike the object getters.
		/// </summary>
		static float n_GetDimming (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dimming;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setDimming; the _JniMarshal_PPF_V shape takes the float directly.
		/// </summary>
		static Delegate cb_setDimming_F;
#pragma warning disable 0169
		static Delegate GetSetDimming_FHandler ()
		{
			if (cb_setDimming_F == null)
				cb_setDimming_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDimming_F);
			return cb_setDimming_F;
		}

		/// <summary>
		/// The float arrives unwrapped, so only the receiver has to be resolved to its managed
		/// peer.
		/// </summary>
		static void n_SetDimming_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dimming = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract float property that Java reads and writes through getDimming and setDimming
		/// with the (F) signatures.
		/// </summary>
		public abstract float Dimming {
			[Register ("getDimming", "()F", "GetGetDimmingHandler")] get;
			[Register ("setDimming", "(F)V", "GetSetDimming_FHandler")] set;
		}

		/// <summary>
		/// Delegate cache for getDisabledColor, filled on first request.
		/// </summary>
		static Delegate cb_getDisabledColor;
#pragma warning disable 0169
		static Delegate GetGetDisabledColorHandler ()
		{
			if (cb_getDisabledColor == null)
				cb_getDisabledColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisabledColor);
			return cb_getDisabledColor;
		}

		/// <summary>
		/// Returns the overridden DisabledColor to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDisabledColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisabledColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setDisabledColor, filled on first request.
		/// </summary>
		static Delegate cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		static Delegate GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Wraps the incoming color without ownership, then assigns it through the DisabledColor
		/// override.
		/// </summary>
		static void n_SetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisabledColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A second color property with its own Java getter and setter, separate from Color.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledColor {
			[Register ("getDisabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledColorHandler")] get;
			[Register ("setDisabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// Delegate cache for getLineStyle; only a getter is registered for this property.
		/// </summary>
		static Delegate cb_getLineStyle;
#pragma warning disable 0169
		static Delegate GetGetLineStyleHandler ()
		{
			if (cb_getLineStyle == null)
				cb_getLineStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineStyle);
			return cb_getLineStyle;
		}

		/// <summary>
		/// Resolves the receiver and returns its LineStyle as a new local reference.
		/// </summary>
		static IntPtr n_GetLineStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from Java's side because no setter is registered, so a subclass implements
		/// only get.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle LineStyle {
			[Register ("getLineStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "GetGetLineStyleHandler")] get;
		}

		/// <summary>
		/// Delegate cache for getSizeWithUnitAndAspect, filled on first request.
		/// </summary>
		static Delegate cb_getSizeWithUnitAndAspect;
#pragma warning disable 0169
		static Delegate GetGetSizeWithUnitAndAspectHandler ()
		{
			if (cb_getSizeWithUnitAndAspect == null)
				cb_getSizeWithUnitAndAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSizeWithUnitAndAspect);
			return cb_getSizeWithUnitAndAspect;
		}

		/// <summary>
		/// Returns the overridden size object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSizeWithUnitAndAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SizeWithUnitAndAspect);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only size description, exposed to Java through getSizeWithUnitAndAspect only.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect {
			[Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")] get;
		}

		/// <summary>
		/// Delegate cache for getStyle, filled on first request.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Returns the overridden Style to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only style, the counterpart of the style argument that CreateForStyles takes.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Style {
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "GetGetStyleHandler")] get;
		}

		/// <summary>
		/// Delegate cache for asViewfinder, filled on first request.
		/// </summary>
		static Delegate cb_asViewfinder;
#pragma warning disable 0169
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Forwards Java's asViewfinder call to the managed override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract conversion to the NativeViewfinder type; each subclass decides what object it
		/// returns.
		/// </summary>
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder Create ()
		{
			// Calls the Java static create method with no arguments; the key joins the method name
			// and its JNI signature with a dot. GetObject takes over the returned local reference
			// and yields a managed wrapper for it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (_members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;", null).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinder']/method[@name='createForStyles' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.RectangularViewfinderStyle'] and parameter[2][@type='com.evsanix.datacapture.core.ui.viewfinder.RectangularViewfinderLineStyle']]"
		[Register ("createForStyles", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder CreateForStyles (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle style, global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle lineStyle)
		{
			// The lookup key is the Java method name, a dot, then the full JNI signature, the same
			// form that Create uses inline.
			const string __id = "createForStyles.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;";
			// Two stack slots, one per Java parameter: index 0 holds style and index 1 holds
			// lineStyle, in the order the signature lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			__args [1] = new JniArgumentValue ((lineStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineStyle).Handle);
			// Invokes the static Java factory with both handles and wraps the returned local
			// reference, taking ownership of it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps both wrappers reachable until after the Java call, so their handles cannot be
			// released by collection while Java is still using them.
			global::System.GC.KeepAlive (style);
			global::System.GC.KeepAlive (lineStyle);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setHeightAndAspectRatio; the PPLF_V shape takes one reference and one
		/// float.
		/// </summary>
		static Delegate cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
#pragma warning disable 0169
		static Delegate GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler ()
		{
			if (cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F == null)
				cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F);
			return cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		}

		/// <summary>
		/// Only the FloatWithUnit reference needs wrapping; the float argument p1 passes straight
		/// through to the override.
		/// </summary>
		static void n_SetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeightAndAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract setter that Java invokes with a unit-bearing height and a plain float.
		/// </summary>
		[Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		/// <summary>
		/// Delegate cache for setShorterDimensionAndAspectRatio, whose PPFF_V shape takes two
		/// floats.
		/// </summary>
		static Delegate cb_setShorterDimensionAndAspectRatio_FF;
#pragma warning disable 0169
		static Delegate GetSetShorterDimensionAndAspectRatio_FFHandler ()
		{
			if (cb_setShorterDimensionAndAspectRatio_FF == null)
				cb_setShorterDimensionAndAspectRatio_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetShorterDimensionAndAspectRatio_FF);
			return cb_setShorterDimensionAndAspectRatio_FF;
		}

		/// <summary>
		/// Both arguments are primitive floats, so only the receiver is resolved before the call is
		/// forwarded.
		/// </summary>
		static void n_SetShorterDimensionAndAspectRatio_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShorterDimensionAndAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract setter taking two plain floats, matching the (FF)V signature.
		/// </summary>
		[Register ("setShorterDimensionAndAspectRatio", "(FF)V", "GetSetShorterDimensionAndAspectRatio_FFHandler")]
		public abstract void SetShorterDimensionAndAspectRatio (float p0, float p1);

		/// <summary>
		/// Delegate cache for setWidthAndAspectRatio, which has the same reference-plus-float shape
		/// as the height variant.
		/// </summary>
		static Delegate cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
#pragma warning disable 0169
		static Delegate GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler ()
		{
			if (cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F == null)
				cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F);
			return cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		}

		/// <summary>
		/// Wraps the FloatWithUnit argument without ownership and passes the float as is.
		/// </summary>
		static void n_SetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWidthAndAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract setter that Java invokes with a unit-bearing width and a plain float.
		/// </summary>
		[Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		/// <summary>
		/// Delegate cache for setWidthAndHeight, whose PPLL_V shape takes two references.
		/// </summary>
		static Delegate cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
#pragma warning disable 0169
		static Delegate GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		/// <summary>
		/// Each reference argument is wrapped separately without ownership, and the two are passed
		/// in order as p0 and p1.
		/// </summary>
		static void n_SetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetWidthAndHeight (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract setter taking two unit-bearing values, in the order given by its JNI signature.
		/// </summary>
		[Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public abstract void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1);

		/// <summary>
		/// Pairs the JNI class name with this managed type. Because it is static readonly, type
		/// initialization sets it before any constructor, property or factory above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", typeof (NativeRectangularViewfinder));
	}
}
