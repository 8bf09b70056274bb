/*
 * Maps an abstract Java class with two parameterless methods, setDone and setError, onto C# in
 * both directions. A C# subclass overrides SetDone and SetError. When Java calls either method on
 * its peer, the runtime gets a cached delegate from GetSetDoneHandler or GetSetErrorHandler, which
 * leads to n_SetDone or n_SetError; these resolve the managed instance and run the override. For a
 * Java instance with no managed subclass, NativeWrappedPromiseInvoker forwards each call to Java
 * by name and signature. No code here orders the two calls or stops both being made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise", DoNotGenerateAcw=true)]
	public abstract partial class NativeWrappedPromise : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeWrappedPromise (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeWrappedPromise () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already bound, no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// No constructor arguments, so null is passed in place of an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created on the first handler request and reused afterwards.
		/// </summary>
		static Delegate? cb_setDone;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetDone, which is how the runtime wires Java setDone
		/// calls to n_SetDone.
		/// </summary>
		static Delegate GetSetDoneHandler ()
		{
			if (cb_setDone == null)
				cb_setDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetDone);
			return cb_setDone;
		}

		/// <summary>
		/// Resolves native__this to its managed wrapper without taking ownership of the reference,
		/// then runs the subclass's SetDone.
		/// </summary>
		static void n_SetDone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDone ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from cb_setDone, because each Java method gets its own delegate.
		/// </summary>
		static Delegate? cb_setError;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetError, which is how the runtime wires Java
		/// setError calls to n_SetError.
		/// </summary>
		static Delegate GetSetErrorHandler ()
		{
			if (cb_setError == null)
				cb_setError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetError);
			return cb_setError;
		}

		/// <summary>
		/// Follows the same path as n_SetDone, but ends in SetError.
		/// </summary>
		static void n_SetError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This table serves class_ref, the Threshold members and the constructor's create calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise", typeof (NativeWrappedPromise));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedPromise']/method[@name='setDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setDone", "()V", "GetSetDoneHandler")]
		public abstract void SetDone ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedPromise']/method[@name='setError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setError", "()V", "GetSetErrorHandler")]
		public abstract void SetError ();

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise", DoNotGenerateAcw=true)]
	internal partial class NativeWrappedPromiseInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise {

		/// <summary>
		/// Adopts an existing Java handle, so a Java instance without a managed subclass can be
		/// used as a NativeWrappedPromise.
		/// </summary>
		public NativeWrappedPromiseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedPromise']/method[@name='setDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setDone", "()V", "GetSetDoneHandler")]
		public override unsafe void SetDone ()
		{
			// The string joins method name and JNI signature with a dot, and must match the Java
			// declaration. There are no arguments, so null is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDone.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedPromise']/method[@name='setError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setError", "()V", "GetSetErrorHandler")]
		public override unsafe void SetError ()
		{
			// Abstract dispatch lets the concrete Java class behind this handle run its own
			// setError.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setError.()V", this, null);
		}

		/// <summary>
		/// Uses the same Java class name as the base, but with the Invoker's managed type, which
		/// ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise", typeof (NativeWrappedPromiseInvoker));
	}
}
