/*
 * Lets C# code both use and extend a Java abstract class that exposes a dot color, a frame color,
 * a conversion to NativeViewfinder and a static factory. Calls from Java into a managed subclass
 * arrive at the static n_* methods. Each one finds the managed peer for the Java handle, wraps any
 * object argument without taking ownership, and forwards to the abstract DotColor, FrameColor or
 * AsViewfinder member. Results go back as new local JNI references. Each n_* method is reached
 * through a delegate that its Get...Handler method builds on first use and caches in a static
 * field, and the Register attributes name those handlers. All members share the JNI class and
 * method lookup held in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", DoNotGenerateAcw=true)]
	public abstract partial class NativeAimerViewfinder : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class named here, paired with this managed type. The
		/// constructor and Create find their Java constructor and static method through it by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", typeof (NativeAimerViewfinder));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer reference as ThresholdClass.
		/// It is internal, so only this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared lookup table above, so its JNI member calls use this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java class and managed type to the
		/// Java.Lang.Object base. Both are read from _members, so they always describe the same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer states whether this wrapper takes
		/// over the given reference. The invoker subclass reaches Java objects through this path.
		/// </summary>
		protected NativeAimerViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a fresh Java object for a managed subclass. The base call starts with no handle,
		/// so Handle is non-zero here only if one was bound while the base was constructed.
		/// Returning early in that case keeps a second Java object from being created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeAimerViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets the Java object match the runtime
			// subclass. SetHandle sits between the start and finish steps, so this wrapper already
			// owns the new local reference when FinishCreateInstance completes the ()V creation.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached JNI callback for getDotColor; it stays null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_getDotColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on DotColor's getter. It wraps
		/// n_GetDotColor with JNINativeWrapper.CreateDelegate on the first call and returns the
		/// same cached delegate afterwards.
		/// </summary>
		static Delegate GetGetDotColorHandler ()
		{
			if (cb_getDotColor == null)
				cb_getDotColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDotColor);
			return cb_getDotColor;
		}

		/// <summary>
		/// Runs when Java calls getDotColor on an object backed by a managed subclass. The peer is
		/// looked up with DoNotTransfer because the this-reference still belongs to the Java
		/// caller. The color goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetDotColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DotColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI callback for setDotColor, built on first request in the same way as
		/// cb_getDotColor.
		/// </summary>
		static Delegate cb_setDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the attribute on DotColor's setter; it builds the three-pointer
		/// Action delegate once around the n_ setter.
		/// </summary>
		static Delegate GetSetDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Java-to-managed path for setDotColor. The target and the color are both wrapped with
		/// DoNotTransfer, since neither reference is owned by this method. The color is then
		/// assigned through the abstract setter.
		/// </summary>
		static void n_SetDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DotColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented by managed subclasses. The attributes on get and set tie them to the Java
		/// getDotColor and setDotColor methods and to the connector methods above, so Java calls on
		/// managed instances land here.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DotColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='getDotColor' and count(parameter)=0]"
			[Register ("getDotColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDotColorHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='setDotColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setDotColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// The frame color callbacks below mirror the dot color ones, differing only in the Java
		/// method and property they connect.
		/// </summary>
		static Delegate cb_getFrameColor;
#pragma warning disable 0169
		static Delegate GetGetFrameColorHandler ()
		{
			if (cb_getFrameColor == null)
				cb_getFrameColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameColor);
			return cb_getFrameColor;
		}

		/// <summary>
		/// Reads FrameColor from the managed peer and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFrameColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FrameColor);
		}
#pragma warning restore 0169

		static Delegate cb_setFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		static Delegate GetSetFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Wraps the incoming color without taking ownership and assigns it through the abstract
		/// FrameColor setter.
		/// </summary>
		static void n_SetFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FrameColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract frame color, registered against getFrameColor and setFrameColor in the same way
		/// as DotColor.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FrameColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='getFrameColor' and count(parameter)=0]"
			[Register ("getFrameColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFrameColorHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='setFrameColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setFrameColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		static Delegate cb_asViewfinder;
#pragma warning disable 0169
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Lets Java call asViewfinder on a managed subclass; the NativeViewfinder it returns is
		/// handed back as a new local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder Create ()
		{
			// The id joins the Java method name and its JNI signature, which together select the
			// static create method on the class held by _members.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the returned local reference to the wrapper. Because the
			// class is abstract, a Java object with no managed peer yet needs a concrete wrapper
			// type, which NativeAimerViewfinderInvoker provides.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
