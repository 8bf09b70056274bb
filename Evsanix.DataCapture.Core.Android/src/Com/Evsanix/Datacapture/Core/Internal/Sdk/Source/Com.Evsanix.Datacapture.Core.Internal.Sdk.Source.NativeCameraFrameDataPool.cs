/*
 * Wraps a Java frame-data pool object that has no managed subclass, so managed code can call its
 * abstract returnToPool method. A call puts the frame-data argument into a single JNI argument
 * slot. It then dispatches through the class's shared member table to whatever implementation the
 * Java object carries.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Source;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	/// <summary>
	///    A pool of camera frame data.
	///    
	///    
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", DoNotGenerateAcw=true)]
	internal class NativeCameraFrameDataPoolInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool {
		/// <summary>
		/// Adopts an existing Java reference, and the transfer value decides whether this wrapper
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		public NativeCameraFrameDataPoolInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A single member table for the Java class, shared by every instance; it resolves the
		/// method ID for returnToPool and supplies the managed type reported below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", typeof (NativeCameraFrameDataPoolInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameDataPool']/method[@name='returnToPool' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeCameraFrameData']]"
		[global::Android.Runtime.Register ("returnToPool", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
		public override unsafe void ReturnToPool (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? p0)
		{
			// The lookup key is the Java method name followed by its JNI signature: one object
			// argument and a void result.
			const string __id = "returnToPool.(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V";
			JniArgumentValue* native_p0 = stackalloc JniArgumentValue [1];
			// A null frame is sent as a zero handle, which Java receives as null.
			native_p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, native_p0);
			// Keeps the managed frame wrapper reachable until the Java call has returned, so its
			// handle stays valid for the whole call.
			GC.KeepAlive (p0);
		}
	}
}
