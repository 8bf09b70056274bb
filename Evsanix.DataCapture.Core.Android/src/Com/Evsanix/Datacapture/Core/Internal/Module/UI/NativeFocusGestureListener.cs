/*
 * Carries focus-gesture callbacks in both directions between Java and C#. A C# subclass of the
 * abstract listener overrides OnFocusGesture, and its constructor creates a matching Java object.
 * When Java calls onFocusGesture, the runtime resolves the connector named in the Register
 * attribute and gets a cached delegate. That delegate turns the raw handles into managed peers and
 * then calls the override. The invoker class covers the other direction: it wraps a Java listener
 * that has no C# subclass and forwards OnFocusGesture calls to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGestureListener']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", DoNotGenerateAcw=true)]
	public abstract class NativeFocusGestureListener : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table. class_ref, ThresholdClass and ThresholdType all read the Java
		/// class handle or the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", typeof (NativeFocusGestureListener));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle this binding was written against, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The runtime calls it when it
		/// needs a managed peer for a Java reference.
		/// </summary>
		protected NativeFocusGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGestureListener']/constructor[@name='NativeFocusGestureListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFocusGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Passing GetType() rather than the declaring type makes the Java instance match
				// the actual C# subclass, so calls from Java reach that subclass's overrides.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The peer takes ownership of the new reference here. It must hold its handle
				// before FinishCreateInstance, because that step operates on this object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the JNI callback delegate: it is built on first request and reused afterwards.
		/// The field and its getter are reached only through the connector name in the Register
		/// attribute, which is why the unused-member warning is switched off around them.
		/// </summary>
		static Delegate? cb_onFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		static Delegate GetOnFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnFocusGesture with the runtime's handling
			// for exceptions thrown during calls that come from Java.
			if (cb_onFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_onFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_onFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		static void n_OnFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these handles belong to the calling Java frame, so the
			// peers only borrow them. __this resolves to the C# instance bound to the Java object,
			// which is the subclass whose override runs.
			NativeFocusGestureListener __this = global::Java.Lang.Object.GetObject<NativeFocusGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! operator only silences nullable warnings. A null argument sent from Java
			// reaches the override as null.
			__this.OnFocusGesture (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGestureListener']/method[@name='onFocusGesture' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGesture'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("onFocusGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetOnFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void OnFocusGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture? p0, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p1);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", DoNotGenerateAcw=true)]
	internal class NativeFocusGestureListenerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener {

		/// <summary>
		/// Used by the runtime to wrap a Java listener that was implemented in Java rather than by
		/// a C# subclass.
		/// </summary>
		public NativeFocusGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", typeof (NativeFocusGestureListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGestureListener']/method[@name='onFocusGesture' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGesture'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("onFocusGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetOnFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public override unsafe void OnFocusGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture? p0, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p1)
		{
			const string __id = "onFocusGesture.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			try {
				// One slot per argument, in signature order. A null argument becomes a zero
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Makes a virtual call on the Java listener, so the Java implementation of
				// onFocusGesture runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
