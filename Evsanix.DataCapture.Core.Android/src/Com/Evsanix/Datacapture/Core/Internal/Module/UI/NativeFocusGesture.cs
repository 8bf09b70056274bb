/*
 * Binds an abstract Java focus gesture class to managed code, with calls running from Java into
 * managed overrides. A managed subclass implements AddListener, ToJson and TriggerFocus. When Java
 * calls one of those methods, the connector named in its Register attribute returns a cached
 * delegate to a static n_ marshaller. That marshaller finds the managed peer for the Java handle,
 * wraps the arguments without taking ownership, and calls the override. The parameterless
 * constructor creates the Java-side object for a managed subclass, while the handle constructor
 * only wraps one that already exists.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;
using Evsanix.DataCapture.Core.Common.Geometry;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", DoNotGenerateAcw=true)]
	public abstract class NativeFocusGesture : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table serves the constructor, class_ref and the threshold members, and it is
		/// shared by every instance and subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", typeof (NativeFocusGesture));

		/// <summary>
		/// Returns the raw JNI class handle from the table; new hides the inherited member so code
		/// in this type sees the focus gesture class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report the bound Java class and managed type taken from the same
		/// table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; no Java
		/// constructor runs.
		/// </summary>
		protected NativeFocusGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeFocusGesture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so returning early keeps a
			// second one from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The runtime type is passed so that a managed subclass's Java class is the one
			// instantiated, and SetHandle attaches the handle before FinishCreateInstance
			// completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each connector delegate is static and created on first request, so one delegate serves
		/// every instance.
		/// </summary>
		static Delegate cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public abstract void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0);

		static Delegate cb_toJson;
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		static Delegate cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		[global::Android.Runtime.Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the marshaller so a managed exception is
			// handled before control returns to Java.
			if (cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
		}

		static void n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the Java caller for this
			// call, so the wrappers must not delete them; the null-forgiving operator only
			// silences warnings and performs no check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='toJson' and count(parameter)=0]"
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		static Delegate GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		static void n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point is wrapped without taking ownership and then handed to the subclass
			// override.
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerFocus (p0);
		}

	}
}
