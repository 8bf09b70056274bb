/*
 * Managed peer for an abstract Java listener with two callbacks: one for a changed status and one
 * for a changed warning list. Each Register attribute pairs a method with its Java name and JNI
 * signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener", DoNotGenerateAcw=true)]
	public abstract partial class NativeContextStatusListener : global::Java.Lang.Object {
		/// <summary>
		/// Binds JNI lookups and the class handle to the Java class named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener", typeof (NativeContextStatusListener));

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
		/// Protected, so only subclasses can wrap an existing Java reference.
		/// </summary>
		protected NativeContextStatusListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Both callbacks are abstract, so a subclass must implement each one.
		/// </summary>
		[Register ("onStatusChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", "")]
		public abstract void OnStatusChanged (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus p0);

		/// <summary>
		/// The Java List parameter arrives as an IList of NativeError peers.
		/// </summary>
		[Register ("onWarningsChanged", "(Ljava/util/List;)V", "")]
		public abstract void OnWarningsChanged (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeError> p0);
	}
}
