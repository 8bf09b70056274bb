/*
 * Maps an abstract Java class with one method, then, which takes a NativeBoolCallable, onto C# in
 * both directions. When Java calls then on the peer of a C# subclass, the runtime calls the
 * handler method named in the Register attribute. That handler builds a delegate to the static
 * callback and caches it. The callback then finds the managed instance and runs its override of
 * Then. When Java hands over an instance with no managed subclass, NativeWrappedFutureInvoker
 * wraps it and forwards Then back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", DoNotGenerateAcw=true)]
	public abstract partial class NativeWrappedFuture : global::Java.Lang.Object {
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

		protected NativeWrappedFuture (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeWrappedFuture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already bound, no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than NativeWrappedFuture lets a C# subclass get a
			// Java object of its own registered class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the marshalling delegate once it is created, so later lookups reuse the same
		/// instance.
		/// </summary>
		static Delegate? cb_then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Then, and
		/// uses the delegate to route Java calls to the callback below.
		/// </summary>
		static Delegate GetThen_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_Handler ()
		{
			if (cb_then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_ == null)
				cb_then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_);
			return cb_then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_;
		}

		static void n_Then_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both incoming references owned by the Java caller. A null Java
			// argument yields a null p0, which is passed on to Then unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Then (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// This table serves class_ref, the Threshold members and the constructor's create calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", typeof (NativeWrappedFuture));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedFuture']/method[@name='then' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.async.NativeBoolCallable']]"
		[global::Android.Runtime.Register ("then", "(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable;)V", "GetThen_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_Handler")]
		public abstract void Then (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable p0);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", DoNotGenerateAcw=true)]
	internal partial class NativeWrappedFutureInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture {

		/// <summary>
		/// Adopts an existing Java handle under the given ownership, so a Java instance without a
		/// managed subclass can still be called as a NativeWrappedFuture.
		/// </summary>
		public NativeWrappedFutureInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.async']/class[@name='NativeWrappedFuture']/method[@name='then' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.async.NativeBoolCallable']]"
		[global::Android.Runtime.Register ("then", "(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable;)V", "GetThen_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeBoolCallable_Handler")]
		public override unsafe void Then (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeBoolCallable p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract dispatch uses Java's virtual lookup, so the concrete Java class behind this
			// handle runs its own then.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("then.(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeBoolCallable;)V", this, __args);
			// Keeps p0's handle valid until the Java call has returned.
			System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Uses the same Java class name as the base, but with the Invoker as the managed type, so
		/// ThresholdType reports the Invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", typeof (NativeWrappedFutureInvoker));
	}
}
