/*
 * Exposes the Java enum of torch states to .NET as a sealed Java.Lang.Enum subclass. Its three
 * constants, Auto, Off and On, are read as static fields of the Java class. Each property fetches
 * its field through the shared peer members and wraps the returned reference as a managed
 * TorchState. There is no public constructor, so instances come from Java references rather than
 * being created in .NET.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchState']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchState", DoNotGenerateAcw=true)]
	public sealed class TorchState : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI metadata for the Java class. class_ref, ThresholdClass and every static field
		/// read go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchState", typeof (TorchState));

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
		/// Wraps an existing Java reference; transfer decides whether the new object takes
		/// ownership of it.
		/// </summary>
		internal TorchState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchState']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::Evsanix.DataCapture.Core.Source.TorchState Auto {
			get {
				// Reads the static field on every access and takes ownership of the returned local
				// reference, so no constant is cached on the .NET side.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchState']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Evsanix.DataCapture.Core.Source.TorchState Off {
			get {
				// Same per-access field read as Auto, for the OFF constant.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.StaticFields.GetObjectValue ("OFF.Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchState']/field[@name='ON']"
		[Register ("ON")]
		public static global::Evsanix.DataCapture.Core.Source.TorchState On {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.StaticFields.GetObjectValue ("ON.Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

#pragma warning restore 1591
