/*
 * Binds a Java notification presenter with a single operation, ShowNotification, which takes a
 * string. Java calls a managed override through n_ShowNotification_Ljava_lang_String_, whose
 * delegate is made on first request and then cached. NativeNotificationPresenterInvoker forwards
 * the same call from managed code to a Java object that lacks a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter", DoNotGenerateAcw=true)]
	public abstract class NativeNotificationPresenter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter", typeof (NativeNotificationPresenter));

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
		/// Wraps an existing Java reference; transfer decides whether this object takes that
		/// reference over.
		/// </summary>
		protected NativeNotificationPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeNotificationPresenter']/method[@name='showNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showNotification", "(Ljava/lang/String;)V", "GetShowNotification_Ljava_lang_String_Handler")]
		public abstract void ShowNotification (string p0);

		[Register (".ctor", "()V", "")]
		public unsafe NativeNotificationPresenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound; otherwise the Java "()V"
			// constructor runs for the runtime type and the new local reference is handed to this
			// object before FinishCreateInstance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_showNotification_Ljava_lang_String_;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetShowNotification_Ljava_lang_String_Handler ()
		{
			// Built on first request and reused; found through the connector name in
			// ShowNotification's Register attribute.
			if (cb_showNotification_Ljava_lang_String_ == null)
				cb_showNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowNotification_Ljava_lang_String_);
			return cb_showNotification_Ljava_lang_String_;
		}

		static void n_ShowNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles come from the JNI caller and stay its own (DoNotTransfer); the string
			// is copied to managed memory before the override is called.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeNotificationPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNotification (p0);
		}
#pragma warning restore MEN002, 0169
	}

	/// <summary>
	/// Forwards ShowNotification to Java for objects whose class has no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter", DoNotGenerateAcw=true)]
	internal class NativeNotificationPresenterInvoker : NativeNotificationPresenter {
		public NativeNotificationPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate member cache keyed to the invoker type and returned by its own JniPeerMembers
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeNotificationPresenter", typeof (NativeNotificationPresenterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("showNotification", "(Ljava/lang/String;)V", "GetShowNotification_Ljava_lang_String_Handler")]
		public override unsafe void ShowNotification (string p0)
		{
			const string __id = "showNotification.(Ljava/lang/String;)V";
			// Converts the managed string to a Java local reference; the finally block deletes it
			// whether or not the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeAbstractVoidMethod makes a virtual call, so the Java object's own
				// showNotification runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
