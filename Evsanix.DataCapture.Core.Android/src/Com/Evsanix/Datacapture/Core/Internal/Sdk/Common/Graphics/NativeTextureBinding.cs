/*
 * Managed peer for an abstract Java graphics class with no members exposed here, plus an invoker
 * subclass the runtime can instantiate when it wraps Java references of that type. Both register
 * the same Java class name, each with its own XAPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeTextureBinding", DoNotGenerateAcw=true)]
	public abstract partial class NativeTextureBinding : global::Java.Lang.Object {
		/// <summary>
		/// Binds JNI lookups and the class handle to the Java class named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeTextureBinding", typeof (NativeTextureBinding));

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
		/// Protected, so only subclasses such as the invoker can wrap an existing Java reference.
		/// </summary>
		protected NativeTextureBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeTextureBinding", DoNotGenerateAcw=true)]
	internal partial class NativeTextureBindingInvoker : NativeTextureBinding {
		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType reports the concrete wrapper rather than
		/// the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeTextureBinding", typeof (NativeTextureBindingInvoker));

		/// <summary>
		/// Handle-and-ownership constructor the runtime calls when it wraps a Java reference.
		/// </summary>
		public NativeTextureBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides only the managed type and keeps the inherited ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
