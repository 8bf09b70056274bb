/*
 * Gives managed code a concrete wrapper for Java NativeBitmapInfo objects. The constructor adopts
 * an existing Java reference, and the two overrides point member lookup and dispatch at the Java
 * NativeBitmapInfo class. No Java methods are forwarded here.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {

	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo", DoNotGenerateAcw = true)]
	internal class NativeBitmapInfoInvoker : NativeBitmapInfo {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo", typeof (NativeBitmapInfoInvoker));

		public NativeBitmapInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
