/*
 * Exposes static Java members around Size2 to C#: two Size2 constants read through getters, and
 * GetCenter, which passes a Size2 to Java and wraps the Point that Java returns. Every member
 * makes a new JNI call on the class resolved by _members. Each result is wrapped as a managed peer
 * that takes over Java's local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='Size2UtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/geometry/Size2UtilsKt", DoNotGenerateAcw=true)]
	public sealed class Size2UtilsKt : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='Size2UtilsKt']/method[@name='getSIZE_2_ONE' and count(parameter)=0]"
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Size2 SIZE_2_ONE {
			[Register ("getSIZE_2_ONE", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "")]
			get {
				const string __id = "getSIZE_2_ONE.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
				// Fetched from Java on every access; nothing is cached on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='Size2UtilsKt']/method[@name='getSIZE_2_ZERO' and count(parameter)=0]"
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Size2 SIZE_2_ZERO {
			[Register ("getSIZE_2_ZERO", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "")]
			get {
				const string __id = "getSIZE_2_ZERO.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
				// Same pattern as SIZE_2_ONE; only the Java getter differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='Size2UtilsKt']/method[@name='getCenter' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Size2']]"
		[Register ("getCenter", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Point GetCenter (global::Evsanix.DataCapture.Core.Common.Geometry.Size2 obj)
		{
			// The signature takes a Size2 object and returns a Point object, which decides the
			// wrapper type used below.
			const string __id = "getCenter.(Lcom/evsanix/datacapture/core/common/geometry/Size2;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj becomes a Java null reference; any check is left to Java.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Turns the returned Point reference into a managed peer and frees the local
				// reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds obj reachable until Java has returned, so its handle stays valid during
				// the call.
				GC.KeepAlive (obj);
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
		/// Wraps an existing Java reference only; managed code has no public way to construct this
		/// type.
		/// </summary>
		internal Size2UtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by its JNI name, which must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/geometry/Size2UtilsKt", typeof (Size2UtilsKt));
	}
}
