/*
 * Binds a Java tap-to-focus gesture so managed code can create one, add a focus listener, trigger
 * focus at a PointWithUnit, convert it to a focus gesture and read its ToJson string. Create wraps
 * the object that the Java static factory returns, and NativeTapToFocusInvoker passes each
 * instance call through to it. In the other direction, Java calls the n_ methods of a managed
 * subclass; each maps the raw handles to managed objects, calls the override and, for object
 * results, returns a fresh local reference. Callback delegates are built when first requested and
 * held in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// Maps to an existing Java class, so no Java wrapper is produced for this type; this class and
	/// its invoker register the same Java name.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", DoNotGenerateAcw=true)]
	public abstract class NativeTapToFocus : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class, its static create() method and the instance methods by the
		/// "name.signature" strings used below, and caches what it finds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", typeof (NativeTapToFocus));

		/// <summary>
		/// Raw JNI class handle of this Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes ownership of
		/// it.
		/// </summary>
		protected NativeTapToFocus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public abstract void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='asFocusGesture' and count(parameter)=0]"

		[Register ("asFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetAsFocusGestureHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture AsFocusGesture ();

		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;";

			// Calls the static factory; TransferLocalRef hands the returned local reference to
			// GetObject, which gives back the managed wrapper and releases that reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0);

		[Register (".ctor", "()V", "")]
		public unsafe NativeTapToFocus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound, the constructor stops here so no second Java object
			// exists; otherwise it creates one for GetType(), so a subclass and its Java object
			// match, and takes the new local reference with TransferLocalRef.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for addListener callbacks; stays null until the getter below first runs.
		/// </summary>
		static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler ()
		{
			// Built once on first request and reused later; the runtime locates this getter by the
			// connector name in AddListener's Register attribute.
			if (cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
		}

		static void n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer keeps both incoming references with the JNI caller; each is mapped to
			// its managed object before AddListener runs.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListener (p0);
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_asFocusGesture;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAsFocusGestureHandler ()
		{
			if (cb_asFocusGesture == null)
				cb_asFocusGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFocusGesture);
			return cb_asFocusGesture;
		}

		static IntPtr n_AsFocusGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The gesture from the override goes back to Java as a new local reference, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AsFocusGesture ());
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_toJson;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string from ToJson is copied into a new Java string; Java takes that local
			// reference as the return value.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			// The delegate type matches n_TriggerFocus: JNI environment, this and one object
			// handle, with no result.
			if (cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		static void n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point arrives as a raw handle owned by the caller and is mapped to its managed
			// PointWithUnit before TriggerFocus is called.
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerFocus (p0);
		}
#pragma warning restore MEN002, 0169
	}

	/// <summary>
	/// Used for Java objects of this class that have no managed subclass; its overrides forward to
	/// the Java methods instead of running managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", DoNotGenerateAcw=true)]
	internal class NativeTapToFocusInvoker : NativeTapToFocus {
		public NativeTapToFocusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The invoker's own cache, keyed to its type and returned by the JniPeerMembers override
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", typeof (NativeTapToFocusInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public override unsafe void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null listener becomes a zero handle, which Java sees as null; a non-null one is
			// cast to Java.Lang.Object to reach its Handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the listener reachable until Java has returned, so its handle cannot be
			// released during the call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='asFocusGesture' and count(parameter)=0]"

		[Register ("asFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetAsFocusGestureHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture AsFocusGesture ()
		{
			const string __id = "asFocusGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;";

			// The returned local reference goes to GetObject with TransferLocalRef, which releases
			// it once the managed gesture is obtained.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string and, with TransferLocalRef, frees the returned
			// local reference in the same call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public override unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0)
		{
			// The method ID key joins the Java name and its JNI signature: one PointWithUnit
			// parameter and a void return.
			const string __id = "triggerFocus.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";

			// One argument slot on the stack carries the point handle.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Same argument rule as AddListener: a null point goes to Java as null, otherwise its
			// existing handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Holds the point alive until triggerFocus has returned in Java.
			GC.KeepAlive (p0);
		}

	}
}
