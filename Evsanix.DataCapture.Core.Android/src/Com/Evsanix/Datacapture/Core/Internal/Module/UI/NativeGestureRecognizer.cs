/*
 * Binds an abstract gesture-recognizer type with one operation, SetGestureListener. That operation
 * takes a gesture listener and a java.util.EnumSet. A C# subclass implements it, and Java calls
 * reach the subclass through a cached connector delegate and n_SetGestureListener. The invoker
 * class does the reverse: it wraps a Java-implemented recognizer and forwards SetGestureListener
 * to Java, passing both arguments by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", DoNotGenerateAcw=true)]
	public abstract class NativeGestureRecognizer : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table. class_ref, ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", typeof (NativeGestureRecognizer));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object. The runtime uses this when it needs a managed peer for a
		/// Java reference.
		/// </summary>
		protected NativeGestureRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/constructor[@name='NativeGestureRecognizer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeGestureRecognizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Creates the Java instance for the actual C# subclass, so Java calls reach its
				// override.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds and takes ownership of the reference before FinishCreateInstance, which
				// needs this peer's handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setGestureListener. It is reached only through the connector name in
		/// the Register attribute and built once on first request.
		/// </summary>
		static Delegate? cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_;
#pragma warning disable 0169
		static Delegate GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler ()
		{
			if (cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ == null)
				cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_);
			return cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_;
		}

		/// <summary>
		/// The runtime's entry point when Java calls setGestureListener on a C#-implemented
		/// recognizer. The four handles are the JNI environment, the recognizer, the listener and
		/// the set.
		/// </summary>
		static void n_SetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NativeGestureRecognizer __this = global::Java.Lang.Object.GetObject<NativeGestureRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the listener was created by a C# subclass, this returns that C# object. Otherwise
			// the runtime supplies a wrapper for the Java listener.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The set is wrapped as a managed EnumSet without taking ownership, because the handle
			// belongs to the Java call frame.
			global::Java.Util.EnumSet? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Null arguments from Java arrive as null; the ! operators only silence nullable
			// warnings.
			__this.SetGestureListener (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/method[@name='setGestureListener' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener'] and parameter[2][@type='java.util.EnumSet']]"
		[Register ("setGestureListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V", "GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler")]
		public abstract void SetGestureListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener? p0, global::Java.Util.EnumSet? p1);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", DoNotGenerateAcw=true)]
	internal class NativeGestureRecognizerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer {

		/// <summary>
		/// Wraps a recognizer implemented in Java.
		/// </summary>
		public NativeGestureRecognizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", typeof (NativeGestureRecognizerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/method[@name='setGestureListener' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener'] and parameter[2][@type='java.util.EnumSet']]"
		[Register ("setGestureListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V", "GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler")]
		public override unsafe void SetGestureListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener? p0, global::Java.Util.EnumSet? p1)
		{
			const string __id = "setGestureListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The listener goes first in the argument buffer, matching the signature order. A
				// null listener becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The set goes second, with the same null-to-zero-handle rule.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Makes a virtual call, so the Java object's own setGestureListener runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call returns, so neither reference
				// is released mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
