/*
 * Gives C# access to a static Java getter that returns a Point, read through JNI and wrapped as a
 * managed Point peer. Managed code never creates instances of the class; it only holds the shared
 * _members lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='PointUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/geometry/PointUtilsKt", DoNotGenerateAcw=true)]
	public sealed class PointUtilsKt : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='PointUtilsKt']/method[@name='getPOINT_ZERO' and count(parameter)=0]"
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Point POINT_ZERO {
			[Register ("getPOINT_ZERO", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getPOINT_ZERO.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				// No arguments are passed and nothing is cached on the managed side, so every read
				// of POINT_ZERO makes a new JNI call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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
		/// Internal, so only binding code can wrap an existing Java handle as this type.
		/// </summary>
		internal PointUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by its JNI name, which must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/geometry/PointUtilsKt", typeof (PointUtilsKt));
	}
}
