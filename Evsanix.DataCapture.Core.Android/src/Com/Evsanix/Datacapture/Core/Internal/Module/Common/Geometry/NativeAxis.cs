/*
 * Managed peer for a Java enum class. It is sealed and has an internal constructor, so instances
 * only come from wrapping existing Java enum values, and no constants are exposed here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis", DoNotGenerateAcw=true)]
	public sealed partial class NativeAxis : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the static JNI lookups to the Java class named in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis", typeof (NativeAxis));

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
		/// Takes an existing Java reference; transfer decides whether the wrapper owns the handle.
		/// </summary>
		internal NativeAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
