/*
 * Lets Java and managed code share a hint presenter in both directions. A managed subclass of
 * NativeHintPresenter overrides HideHint and ShowHint, and Java reaches those overrides through
 * the n_ callbacks, whose delegates are made on first request and then cached in static fields.
 * NativeHintPresenterInvoker works the other way: it wraps a Java object that has no managed
 * subclass and forwards both calls to Java over JNI.
 */
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists, so the build emits no Java wrapper for this
	/// managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", DoNotGenerateAcw=true)]
	public abstract class NativeHintPresenter : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class and the methods named by "name.signature" strings such as the
		/// constructor's "()V"; a mismatched string surfaces when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", typeof (NativeHintPresenter));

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
		/// Wraps a Java reference that already exists; transfer decides whether this object takes
		/// that reference over or leaves it with the caller.
		/// </summary>
		protected NativeHintPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='hideHint' and count(parameter)=0]"
		[Register ("hideHint", "()V", "GetHideHintHandler")]
		public abstract void HideHint ();

		[Register ("showHint", "(Ljava/lang/String;)V", "GetShowHint_Ljava_lang_String_Handler")]
		public abstract void ShowHint (string p0);

		[Register (".ctor", "()V", "")]
		public unsafe NativeHintPresenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero here only when a Java peer was bound before this body ran, so no
			// second Java object is made; otherwise a Java instance is created for the runtime
			// type GetType(), and TransferLocalRef hands the new local reference to this object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_hideHint;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetHideHintHandler ()
		{
			// Made once on first request and reused afterwards; the runtime finds this method by
			// the name given as the third argument of HideHint's Register attribute.
			if (cb_hideHint == null)
				cb_hideHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideHint);
			return cb_hideHint;
		}

		static void n_HideHint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves Java's reference to this object with the caller; the lookup
			// returns the managed object bound to it, so the managed override runs.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideHint ();
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_showHint_Ljava_lang_String_;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetShowHint_Ljava_lang_String_Handler ()
		{
			if (cb_showHint_Ljava_lang_String_ == null)
				cb_showHint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowHint_Ljava_lang_String_);
			return cb_showHint_Ljava_lang_String_;
		}

		static void n_ShowHint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the caller's reference is not released
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowHint (p0);
		}
#pragma warning restore MEN002, 0169
	}

	/// <summary>
	/// Used for Java objects of this class that have no managed subclass; its overrides call the
	/// Java methods over JNI instead of managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", DoNotGenerateAcw=true)]
	internal class NativeHintPresenterInvoker : NativeHintPresenter {
		public NativeHintPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", typeof (NativeHintPresenterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("hideHint", "()V", "GetHideHintHandler")]
		public override unsafe void HideHint ()
		{
			const string __id = "hideHint.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("showHint", "(Ljava/lang/String;)V", "GetShowHint_Ljava_lang_String_Handler")]
		public override unsafe void ShowHint (string p0)
		{
			const string __id = "showHint.(Ljava/lang/String;)V";
			// NewString makes a local reference; the finally block deletes it even if the Java
			// call throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
