/*
 * Exposes to C# a Java abstract class whose only method is run(boolean), so managed code can
 * subclass it to receive the call from Java, or call run on an instance that Java already owns.
 * Java-to-managed calls go through GetRun_ZHandler and n_Run_Z to the managed override of Run.
 * Calls on a Java instance that has no managed subclass go through NativeBoolCallableInvoker. Both
 * types find the Java class and its methods through their static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeBoolCallable']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable", DoNotGenerateAcw=true)]
	public abstract class NativeBoolCallable : global::Java.Lang.Object {
		/// <summary>
		/// Bridge delegate for n_Run_Z, built on the first request and then reused, so each later
		/// registration gets the same object.
		/// </summary>
		static Delegate cb_run_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeBoolCallable']/method[@name='run' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("run", "(Z)V", "GetRun_ZHandler")]
		public abstract void Run (bool p0);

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

		protected NativeBoolCallable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBoolCallable ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists and this peer is only being
			// bound to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used instead of this class so a managed subclass gets an instance of
			// its own Java class. SetHandle takes the local reference before FinishCreateInstance
			// runs the Java constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute on Run. The runtime asks it for the delegate when it
		/// wires a managed subclass's native methods.
		/// </summary>
		static Delegate GetRun_ZHandler ()
		{
			if (cb_run_Z == null)
				cb_run_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Run_Z);
			return cb_run_Z;
		}

		static void n_Run_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// native__this belongs to the calling Java frame, so the peer lookup does not take
			// ownership of it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable", typeof (NativeBoolCallable));
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable", DoNotGenerateAcw=true)]
	internal class NativeBoolCallableInvoker : NativeBoolCallable {
		public NativeBoolCallableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable", typeof (NativeBoolCallableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeBoolCallable']/method[@name='run' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("run", "(Z)V", "GetRun_ZHandler")]
		public override unsafe void Run (bool p0)
		{
			const string __id = "run.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Dispatches run virtually on the Java object, with the flag as the single argument,
			// so the Java subclass's override runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
