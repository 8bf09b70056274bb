/*
 * Exposes an abstract Java configuration class to managed code, so managed subclasses can be
 * created and passed wherever the Java type is expected. A shared _members table ties the type to
 * the Java class. The parameterless constructor creates the matching Java object unless a handle
 * is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// <para>An abstract configuration class to instantiate NativeSequenceFrameSaveSession.</para>
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration", DoNotGenerateAcw=true)]
	public abstract class NativeSequenceFrameSaveConfiguration : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration", typeof (NativeSequenceFrameSaveConfiguration));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table. It hides the base member of
		/// the same name.
		/// </summary>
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
		/// Wraps an existing Java reference. This is used when a Java object is surfaced to managed
		/// code rather than constructed from it.
		/// </summary>
		protected NativeSequenceFrameSaveConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "", ApiSince=0)]
		public unsafe NativeSequenceFrameSaveConfiguration () : base (
#pragma warning disable CA1422
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
#pragma warning restore CA1422
		{
			// A handle is already set when the Java side created the object first and is only
			// attaching this managed peer. Construction stops here so no second Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			// Starts a Java instance for the runtime type, so a managed subclass gets its own Java
			// counterpart rather than the abstract base class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the local reference as this object's handle before the Java constructor
			// runs in FinishCreateInstance, so the peer can already be found during construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
