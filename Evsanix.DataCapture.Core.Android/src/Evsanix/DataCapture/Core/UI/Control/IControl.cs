/*
 * Declares a marker interface for Java Control objects, plus an invoker class. The invoker wraps
 * any Java Control whose concrete managed type is unknown, and the interface's Register attribute
 * names it as that wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control
{
	[Register ("com/evsanix/datacapture/core/ui/control/Control", "", "Evsanix.DataCapture.Core.UI.Control.IControlInvoker")]
	public partial interface IControl : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/control/Control", DoNotGenerateAcw=true)]
	internal partial class IControlInvoker : global::Java.Lang.Object, IControl {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/control/Control", typeof (IControlInvoker));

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
		/// Public so the runtime can build the invoker straight from a raw handle when a Java
		/// Control reaches managed code.
		/// </summary>
		public IControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
