/*
 * Declares a managed peer for a Java class that has no bound members beyond the shared JNI
 * metadata and an internal constructor. It can therefore only be obtained by wrapping an existing
 * Java reference, not created from .NET.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchStateUtilsKt", DoNotGenerateAcw=true)]
	public sealed class TorchStateUtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata behind the class_ref and threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchStateUtilsKt", typeof (TorchStateUtilsKt));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing reference and takes ownership according to transfer.
		/// </summary>
		internal TorchStateUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

#pragma warning restore 1591
