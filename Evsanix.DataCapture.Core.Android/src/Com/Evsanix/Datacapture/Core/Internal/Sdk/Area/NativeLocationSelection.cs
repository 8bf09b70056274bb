/*
 * Wraps a Java abstract class that has no callable members, so its objects can pass between Java
 * and .NET. One static member table, keyed to the Java class name, supplies the class handle and
 * the threshold values. The parameterless constructor also uses it to create and attach a new Java
 * instance. The internal invoker subclass is the concrete type used to wrap Java objects of this
 * class that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeLocationSelection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", DoNotGenerateAcw=true)]
	public abstract class NativeLocationSelection : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its slash-separated name, and every JNI lookup in this type
		/// goes through it; the name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", typeof (NativeLocationSelection));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares the threshold class and type with the object's actual type to
		/// decide whether Java calls dispatch virtually or non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected NativeLocationSelection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeLocationSelection']/constructor[@name='NativeLocationSelection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, for example when Java built the
			// object and activated this managed side. Returning here avoids creating a second Java
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// The invoker's own table is keyed to the invoker type, and it inherits ThresholdClass from
	/// the base.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", DoNotGenerateAcw=true)]
	internal class NativeLocationSelectionInvoker : NativeLocationSelection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", typeof (NativeLocationSelectionInvoker));

		public NativeLocationSelectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
