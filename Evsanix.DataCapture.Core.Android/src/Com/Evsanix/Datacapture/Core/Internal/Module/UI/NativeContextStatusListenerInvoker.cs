/*
 * Lets managed code call the two callbacks of a Java object of the `NativeContextStatusListener`
 * type. Each override puts its single argument into a one-element JNI argument array and calls the
 * Java method by name and signature through the shared `_members` table. The constructor wraps an
 * existing JNI handle using the given ownership mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener", DoNotGenerateAcw=true)]
	internal class NativeContextStatusListenerInvoker : NativeContextStatusListener {
		/// <summary>
		/// Shared by all instances; ties method lookups to the named Java type, with this class as
		/// the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener", typeof (NativeContextStatusListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public NativeContextStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("onStatusChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", "GetOnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_Handler")]
		public override unsafe void OnStatusChanged (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null status becomes `IntPtr.Zero`, so the Java side receives null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStatusChanged.(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", this, __args);
			// Keeps `p0` reachable until the Java call returns, so its handle stays valid during
			// the call.
			GC.KeepAlive (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("onWarningsChanged", "(Ljava/util/ArrayList;)V", "GetOnWarningsChanged_Ljava_util_ArrayList_Handler")]
		public override unsafe void OnWarningsChanged (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeError>? p0)
		{
			// Builds a new local Java list reference from the managed list; it is owned here and
			// must be released.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeError>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onWarningsChanged.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
