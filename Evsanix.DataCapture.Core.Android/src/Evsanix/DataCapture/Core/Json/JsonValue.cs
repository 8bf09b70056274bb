/*
 * Wraps a Java JsonValue object as a managed peer; it adds no members of its own, only the JNI
 * plumbing that binds the wrapper to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Json
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/json/JsonValue", DoNotGenerateAcw=true)]
	public sealed partial class JsonValue : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table keyed by the Java class name; the class handle and type properties below
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/json/JsonValue", typeof (JsonValue));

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

		internal JsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
