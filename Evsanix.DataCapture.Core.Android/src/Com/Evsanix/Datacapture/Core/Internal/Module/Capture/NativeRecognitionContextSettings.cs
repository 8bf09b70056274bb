/*
 * Managed peer for an abstract Java class with no callable members exposed here, plus an invoker
 * subclass. An abstract class cannot be instantiated, so Java references of this type are wrapped
 * as NativeRecognitionContextSettingsInvoker. Both types register the same Java class name, each
 * with its own XAPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Capture
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings", DoNotGenerateAcw=true)]
	public abstract partial class NativeRecognitionContextSettings : global::Java.Lang.Object {
		/// <summary>
		/// Binds the static JNI lookups and the class handle to the Java class named in the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings", typeof (NativeRecognitionContextSettings));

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
		protected NativeRecognitionContextSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings", DoNotGenerateAcw=true)]
	internal partial class NativeRecognitionContextSettingsInvoker : NativeRecognitionContextSettings {
		/// <summary>
		/// Separate members keyed to the invoker type, so ManagedPeerType reports the concrete
		/// wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings", typeof (NativeRecognitionContextSettingsInvoker));

		/// <summary>
		/// Public handle-and-ownership constructor the runtime calls when it wraps a Java
		/// reference.
		/// </summary>
		public NativeRecognitionContextSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides only the managed type and keeps the base class's ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
