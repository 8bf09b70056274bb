/*
 * Declares a Java interface as a managed interface with no members, so location selections can be
 * passed as one type. The third Register argument names ILocationSelectionInvoker, the type used
 * to wrap a Java object when only the interface is known.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area
{
	[Register ("com/evsanix/datacapture/core/area/LocationSelection", "", "Evsanix.DataCapture.Core.Area.ILocationSelectionInvoker")]
	public partial interface ILocationSelection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/area/LocationSelection", DoNotGenerateAcw=true)]
	internal partial class ILocationSelectionInvoker : global::Java.Lang.Object, ILocationSelection {
		/// <summary>
		/// Caches the Java interface type for the invoker. Because the invoker derives from
		/// Java.Lang.Object, it can wrap any Java object that implements the interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/area/LocationSelection", typeof (ILocationSelectionInvoker));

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

		public ILocationSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
