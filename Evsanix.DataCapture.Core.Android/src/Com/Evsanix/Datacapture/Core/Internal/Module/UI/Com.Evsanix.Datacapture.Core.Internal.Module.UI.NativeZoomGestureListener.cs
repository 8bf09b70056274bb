/*
 * Lets .NET code receive and send the two zoom callbacks of a Java abstract listener type. When
 * Java calls onZoomInGesture or onZoomOutGesture on an object backed by a managed subclass, the
 * runtime obtains a cached delegate from the matching handler getter. The n_ callback then looks
 * up both the listener and its NativeZoomGesture argument as managed peers and forwards the call
 * to the override. NativeZoomGestureListenerInvoker covers Java listeners with no managed subclass
 * and sends each call back to Java. The zoom-in and zoom-out paths have the same structure and
 * differ only in the Java method they name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", DoNotGenerateAcw=true)]
	public abstract class NativeZoomGestureListener : global::Java.Lang.Object {
		/// <summary>
		/// Holds the zoom-in delegate once built; each handler getter checks and fills only its own
		/// cache field.
		/// </summary>
		static Delegate cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		/// <summary>
		/// Called from Java with borrowed references for both the listener and the gesture, so
		/// neither is freed here; the call then goes to the subclass's override.
		/// </summary>
		static void n_OnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gesture argument is wrapped as a managed NativeZoomGesture, which for a Java
			// object without a managed subclass is a NativeZoomGestureInvoker.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnZoomInGesture (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		/// <summary>
		/// Mirror of the zoom-in callback, differing only in the override it calls.
		/// </summary>
		static void n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnZoomOutGesture (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for the listener's Java type, read from the shared member table.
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
		/// ThresholdClass and ThresholdType report the Java class and managed type bound at this
		/// level of the hierarchy to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected NativeZoomGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/constructor[@name='NativeZoomGestureListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeZoomGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java is building the object and is only attaching this managed
			// peer to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Start, SetHandle and Finish run in this order: the Java object is allocated for
				// the runtime type, its local reference is adopted, and only then is the Java
				// constructor run on it, which needs the handle already set.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomInGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomInGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public abstract void OnZoomInGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomOutGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomOutGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public abstract void OnZoomOutGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0);

		/// <summary>
		/// Static JNI member table for the abstract listener; class_ref, the threshold properties
		/// and the constructor resolve the Java class and its methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", typeof (NativeZoomGestureListener));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", DoNotGenerateAcw=true)]
	internal class NativeZoomGestureListenerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener {

		/// <summary>
		/// Used when the runtime wraps a Java listener whose class has no managed subclass.
		/// </summary>
		public NativeZoomGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to the invoker type, so its ThresholdType is
		/// NativeZoomGestureListenerInvoker and not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", typeof (NativeZoomGestureListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomInGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomInGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public unsafe override void OnZoomInGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0)
		{
			// One-slot argument buffer on the stack for the single gesture parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null gesture is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract invocation dispatches virtually to the Java object's own onZoomInGesture.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onZoomInGesture.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", this, __args);
			// Keeps the gesture wrapper reachable until the Java call returns, so its handle stays
			// valid while Java uses the raw value copied into the buffer.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomOutGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomOutGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public unsafe override void OnZoomOutGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0)
		{
			// Same marshalling as OnZoomInGesture, aimed at onZoomOutGesture.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onZoomOutGesture.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

	}

}
