/*
 * Binds a Java class whose only exposed member is onCreate, a method with no parameters that
 * returns a boolean. Managed code calls OnCreate on the abstract type. When the object came from
 * Java, it is wrapped in EmptyContentProviderInvoker, whose override sends the call across JNI to
 * the Java implementation and returns its result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/EmptyContentProvider", DoNotGenerateAcw=true)]
	public abstract partial class EmptyContentProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/EmptyContentProvider", typeof (EmptyContentProvider));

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

		protected EmptyContentProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature ()Z means the method takes no parameters and returns a Java boolean,
		/// which surfaces here as a C# bool.
		/// </summary>
		[Register ("onCreate", "()Z", "")]
		public abstract bool OnCreate ();
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/EmptyContentProvider", DoNotGenerateAcw=true)]
	internal partial class EmptyContentProviderInvoker : EmptyContentProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/EmptyContentProvider", typeof (EmptyContentProviderInvoker));

		public EmptyContentProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("onCreate", "()Z", "")]
		public override unsafe bool OnCreate ()
		{
			// Dispatches virtually on the Java object, so whichever Java subclass the reference
			// points to runs its own onCreate. The argument pointer is null because the method
			// takes no parameters.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onCreate.()Z", this, null);
		}
	}
}
