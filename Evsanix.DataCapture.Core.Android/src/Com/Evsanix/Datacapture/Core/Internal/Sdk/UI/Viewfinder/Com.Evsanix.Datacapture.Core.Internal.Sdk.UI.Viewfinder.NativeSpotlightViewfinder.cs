/*
 * Wraps a Java viewfinder object so managed code can read and set its background colour,
 * enabled-border colour and disabled-border colour, read its size, convert it to a general
 * viewfinder and resize it. It also lets Java call into managed subclasses that override those
 * members. Calls from managed code to a Java object go through NativeSpotlightViewfinderInvoker,
 * whose overrides forward each member to Java by method name and JNI signature, because the
 * abstract class itself cannot be instantiated. Calls from Java reach the static n_ methods, which
 * find the managed peer and call the abstract member; each n_ method is reached through a handler
 * method named in a Register attribute. Both classes name the same Java class, and each keeps its
 * own JniPeerMembers table for every lookup. Create calls a static Java factory and returns its
 * result wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeSpotlightViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java type named in _members. The handle is held by that member
		/// table, so callers use it but must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object machinery at this class's member table, so
		/// inherited calls look up methods on the Java class named in _members rather than on
		/// java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this declaration stands for. The runtime compares them with the actual object when
		/// deciding how to dispatch inherited calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides who owns the given reference:
		/// TransferLocalRef lets this wrapper take over and release a local reference, and
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected NativeSpotlightViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table shared by every static, instance and callback lookup in this class. Methods
		/// are found by their "name.signature" string and reused after the first lookup. The JNI
		/// class name must match the Java class exactly, or every lookup through this table fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder", typeof (NativeSpotlightViewfinder));

		/// <summary>
		/// Creates a new Java object for a managed subclass. The base call passes a zero handle, so
		/// no Java object is bound when the body starts; the body then creates and binds one unless
		/// a handle was already set.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSpotlightViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object was bound while the base constructor ran, for
			// example when the runtime builds a managed peer for a Java object that already
			// exists. Creating another Java object here would leave that first object without its
			// peer.
			if (Handle != IntPtr.Zero) {
				return;
			}


			// GetType() is passed instead of typeof(NativeSpotlightViewfinder) because the class
			// is abstract, so this constructor only runs for a subclass. The Java object must be
			// of the type registered for that subclass so its overrides receive calls.
			// StartCreateInstance and FinishCreateInstance must run in this order with SetHandle
			// between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this object, which keeps its own
			// reference and releases the local one. From here on, Handle is non-zero.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Uses this, so the handle set on the previous line must already be in place. The
			// "()V" signature must match the one passed to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached callback delegate for getBackgroundColor, created on the first request and reused
		/// afterwards. Each cb_ field below follows the same pattern for its own Java method.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given as the third argument of the getter's Register attribute, when
		/// Java methods are registered for a managed subclass. Renaming this method without
		/// updating that string breaks registration. The delegate type must match
		/// n_GetBackgroundColor's parameters and return type.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Runs when Java calls getBackgroundColor on an object that has a managed subclass. It
		/// finds the managed peer for native__this without taking over Java's reference, reads the
		/// abstract property and returns a fresh local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BackgroundColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setBackgroundColor callbacks from Java.
		/// </summary>
		static Delegate cb_setBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute. It builds the delegate around
		/// n_SetBackgroundColor… once, with a delegate type taking one object argument and
		/// returning nothing.
		/// </summary>
		static Delegate GetSetBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Java-to-managed setter. Both this and the argument are wrapped with DoNotTransfer,
		/// because those references belong to the calling JNI frame. A zero argument handle gives a
		/// null colour, and that null is passed to the property unchanged.
		/// </summary>
		static void n_SetBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDisabledBorderColor callbacks.
		/// </summary>
		static Delegate cb_getDisabledBorderColor;
#pragma warning disable 0169
		/// <summary>
		/// Built the same way as the background-colour getter handler, and reached through the
		/// DisabledBorderColor getter's Register attribute.
		/// </summary>
		static Delegate GetGetDisabledBorderColorHandler ()
		{
			if (cb_getDisabledBorderColor == null)
				cb_getDisabledBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisabledBorderColor);
			return cb_getDisabledBorderColor;
		}

		/// <summary>
		/// Reads DisabledBorderColor from the managed peer and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetDisabledBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisabledBorderColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setDisabledBorderColor callbacks.
		/// </summary>
		static Delegate cb_setDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		static Delegate GetSetDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Wraps this and the incoming colour without taking ownership, then assigns the colour to
		/// the abstract property.
		/// </summary>
		static void n_SetDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisabledBorderColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getEnabledBorderColor callbacks.
		/// </summary>
		static Delegate cb_getEnabledBorderColor;
#pragma warning disable 0169
		static Delegate GetGetEnabledBorderColorHandler ()
		{
			if (cb_getEnabledBorderColor == null)
				cb_getEnabledBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledBorderColor);
			return cb_getEnabledBorderColor;
		}

		/// <summary>
		/// Reads EnabledBorderColor from the managed peer and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetEnabledBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnabledBorderColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEnabledBorderColor callbacks.
		/// </summary>
		static Delegate cb_setEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		static Delegate GetSetEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Wraps this and the colour with DoNotTransfer and assigns the colour to
		/// EnabledBorderColor.
		/// </summary>
		static void n_SetEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnabledBorderColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter callback exists for SizeWithUnitAndAspect, which matches the read-only
		/// abstract property below.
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
		/// Returns the size object supplied by the managed subclass as a local reference that Java
		/// owns.
		/// </summary>
		static IntPtr n_GetSizeWithUnitAndAspect (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SizeWithUnitAndAspect);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asViewfinder callbacks.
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
		/// Calls the subclass's AsViewfinder and hands the resulting NativeViewfinder back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsViewfinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder Create ()
		{
			// Calls the static Java create() with no arguments; this id string must match the Java
			// name and return signature exactly. Instance handlers are not involved, so no
			// callback exists for this method.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef lets GetObject take over the returned local reference. GetObject
			// reuses an existing managed peer for that Java object if there is one, and otherwise
			// builds a wrapper. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setHeightAndAspectRatio callbacks. Its delegate type takes one
		/// object argument followed by a float.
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
		/// Java passes the float by value, so only the FloatWithUnit needs wrapping; p1 is passed
		/// on unchanged.
		/// </summary>
		static void n_SetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeightAndAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setWidthAndAspectRatio callbacks, with the same argument shape as
		/// the height variant.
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
		/// Wraps the FloatWithUnit without taking ownership and passes it, together with the float,
		/// to the subclass's SetWidthAndAspectRatio.
		/// </summary>
		static void n_SetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWidthAndAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setWidthAndHeight callbacks, which take two object arguments.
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
		/// Each FloatWithUnit argument is wrapped separately. Either one may arrive as a zero
		/// handle and is then passed on as null.
		/// </summary>
		static void n_SetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NativeSpotlightViewfinder __this = global::Java.Lang.Object.GetObject<NativeSpotlightViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetWidthAndHeight (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass supplies the storage. Each accessor's Register attribute
		/// names the Java method, its JNI signature and the connector that builds its callback, and
		/// all three must stay in step with the Java class.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor BackgroundColor {
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetBackgroundColorHandler")] get;
			[global::Android.Runtime.Register ("setBackgroundColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledBorderColor {
			[global::Android.Runtime.Register ("getDisabledBorderColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledBorderColorHandler")] get;
			[global::Android.Runtime.Register ("setDisabledBorderColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor EnabledBorderColor {
			[global::Android.Runtime.Register ("getEnabledBorderColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetEnabledBorderColorHandler")] get;
			[global::Android.Runtime.Register ("setEnabledBorderColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// Read-only: no setter is declared or registered here, so only the getter is routed
		/// between Java and managed code.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect {
			[global::Android.Runtime.Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setWidthAndHeight' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[global::Android.Runtime.Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public abstract unsafe void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder", DoNotGenerateAcw=true)]
	internal class NativeSpotlightViewfinderInvoker : NativeSpotlightViewfinder {
		/// <summary>
		/// Wraps a Java object of this class that has no managed subclass of its own. Every member
		/// below forwards to the Java implementation instead of holding state.
		/// </summary>
		public NativeSpotlightViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate member table keyed to the invoker type. ThresholdType therefore reports the
		/// invoker, while lookups still target the same Java class as the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder", typeof (NativeSpotlightViewfinderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden, so the base class's version is used; both tables name
		/// the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetBackgroundColorHandler")]
			get {
				// InvokeAbstractObjectMethod makes a virtual Java call, so the implementation in
				// the object's actual Java class runs. The result is a local reference, which
				// GetObject takes over and releases.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBackgroundColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBackgroundColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetBackgroundColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				// The "name.signature" id is the lookup key. A mismatch with the Java method only
				// shows up when this setter is called.
				const string __id = "setBackgroundColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				// Room for one argument on the stack. The pointer is valid only until this
				// accessor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null colour is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the colour's wrapper reachable until the Java call returns, so its
				// reference cannot be released while Java is still using the handle read above.
				GC.KeepAlive (value);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisabledBorderColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledBorderColorHandler")]
			get {
				// Same virtual Java call as the background-colour getter, but it fetches the
				// disabled-border colour.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDisabledBorderColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDisabledBorderColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				// Sends the colour, or a zero handle for null, to setDisabledBorderColor and keeps
				// the wrapper alive until the call is done.
				const string __id = "setDisabledBorderColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor EnabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='getEnabledBorderColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEnabledBorderColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetEnabledBorderColorHandler")]
			get {
				// Fetches the enabled-border colour from Java; the returned local reference is
				// taken over by the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEnabledBorderColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEnabledBorderColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetEnabledBorderColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				// Sends the colour to setEnabledBorderColor in the same way as the other colour
				// setters.
				const string __id = "setEnabledBorderColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='getSizeWithUnitAndAspect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")]
			get {
				// Asks Java for the size object and wraps the returned local reference. A null
				// result comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			// Virtual Java call that returns the general viewfinder view of this object, wrapped
			// as NativeViewfinder.
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1)
		{
			// Two argument slots are used: the first holds the FloatWithUnit handle, and the
			// second holds the float by value.
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null FloatWithUnit becomes a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Only p0 needs GC.KeepAlive, because p1 is a plain float copied into the argument
			// slot.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1)
		{
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeSpotlightViewfinder']/method[@name='setWidthAndHeight' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[global::Android.Runtime.Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public override unsafe void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1)
		{
			// Both arguments are object handles, filled in the same order as the Java signature
			// lists them.
			const string __id = "setWidthAndHeight.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Virtual call, so the override in the Java object's own class receives both sizes.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until after the call, so neither handle can be released
			// while Java reads it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
