/*
 * Lets C# code use or extend a Java abstract class whose members add a NativeViewfinder at a
 * PointWithUnit position, remove one or all of them, and return the object as a NativeViewfinder.
 * Java calls into a managed subclass arrive at static n_* methods, reached through delegates that
 * each Get...Handler builds on first request and caches. The n_* methods wrap the incoming handles
 * without taking ownership and forward them to the abstract members. Managed subclasses get a new
 * Java object from the parameterless constructor, existing Java objects are wrapped through the
 * protected constructor, and Create calls the Java static factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", DoNotGenerateAcw=true)]
	public abstract partial class NativeCombinedViewfinder : global::Java.Lang.Object {

		/// <summary>
		/// JNI lookup table for this Java class, paired with this managed type. It is shared by the
		/// constructor, Create and the class, threshold and member properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", typeof (NativeCombinedViewfinder));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members, so the Java class and managed type reported to
		/// the Java.Lang.Object base always describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding who owns the reference;
		/// NativeCombinedViewfinderInvoker builds on this.
		/// </summary>
		protected NativeCombinedViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a Java object for a managed subclass. If a handle was already bound while the
		/// base ran, it returns early so no second Java object is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeCombinedViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// The Java object is started for the runtime type from GetType(), and the handle is
			// taken over before the finish step. Only then is creation completed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='addViewfinder' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("addViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetAddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void AddViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder p0, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p1);

		/// <summary>
		/// Cached connector delegate for addViewfinder, which the Register attribute on
		/// AddViewfinder names through its handler.
		/// </summary>
		static Delegate cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_AddViewfinder on first use. Its Action takes the JNI
		/// environment, the target and the two argument handles.
		/// </summary>
		static Delegate GetAddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// Java-to-managed path for addViewfinder. The target, viewfinder and point are all wrapped
		/// with DoNotTransfer because the references belong to the Java caller. A zero argument
		/// handle reaches AddViewfinder as null.
		/// </summary>
		static void n_AddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddViewfinder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for asViewfinder, used by the Register attribute on AsViewfinder at the
		/// end of the class.
		/// </summary>
		static Delegate cb_asViewfinder;
#pragma warning disable 0169
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Returns the managed subclass's AsViewfinder result to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder Create ()
		{
			// Method name plus JNI signature; together they select the static create method.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;";
			try {
				// The wrapper takes over the returned local reference. As the class is abstract, a
				// Java object with no managed peer yet is wrapped by
				// NativeCombinedViewfinderInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for removeAll. Its Action carries only the environment and target
		/// pointers, since the Java method takes no arguments.
		/// </summary>
		static Delegate cb_removeAll;
#pragma warning disable 0169
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAll);
			return cb_removeAll;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership and calls its RemoveAll.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented by managed subclasses; Java removeAll calls on them arrive through
		/// n_RemoveAll.
		/// </summary>
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public abstract void RemoveAll ();

		/// <summary>
		/// Cached callback for removeViewfinder, built lazily by the handler below.
		/// </summary>
		static Delegate cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
#pragma warning disable 0169
		static Delegate GetRemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler ()
		{
			if (cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ == null)
				cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_);
			return cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
		}

		/// <summary>
		/// Wraps the viewfinder handle without ownership and forwards it to RemoveViewfinder; a
		/// null handle from Java arrives as null.
		/// </summary>
		static void n_RemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveViewfinder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented by managed subclasses; receives the viewfinder that Java passed to
		/// removeViewfinder.
		/// </summary>
		[Register ("removeViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V", "GetRemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler")]
		public abstract void RemoveViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder p0);

		/// <summary>
		/// Abstract conversion to NativeViewfinder, connected to Java asViewfinder through
		/// GetAsViewfinderHandler.
		/// </summary>
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

	}
}
