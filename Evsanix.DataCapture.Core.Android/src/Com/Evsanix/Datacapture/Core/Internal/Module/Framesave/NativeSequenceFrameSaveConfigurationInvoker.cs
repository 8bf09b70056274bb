/*
 * Gives managed code a concrete type for Java configuration objects whose class has no managed
 * subclass, because the abstract base cannot be instantiated directly. It adds no members. It only
 * wraps an existing reference and reports its own type through a private _members table.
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
	internal class NativeSequenceFrameSaveConfigurationInvoker : NativeSequenceFrameSaveConfiguration {

		public NativeSequenceFrameSaveConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration", typeof (NativeSequenceFrameSaveConfigurationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
