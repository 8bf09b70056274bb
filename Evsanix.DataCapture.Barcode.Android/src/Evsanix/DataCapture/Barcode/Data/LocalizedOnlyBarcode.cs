using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>To manually check results.</summary>
	/// <para tool="javadoc-to-mdoc">to manually check results.</para>
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", DoNotGenerateAcw = true)]
	public sealed class LocalizedOnlyBarcode : global::Java.Lang.Object {
		/// <summary>
		/// The handle comes from the cached peer type, so every instance shares one class reference
		/// and none is created per call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static members lets Java.Interop resolve field and method lookups
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where dispatch stops treating a call as an
		/// override, so they must name this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>Java peer constructor.</summary>
		/// <para tool="javadoc-to-mdoc">Java peer constructor.</para>
		/// <java-name>
		/// com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode
		/// </java-name>
		internal LocalizedOnlyBarcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>The frame ID on which the barcode was found.</para>
		/// </summary>
		/// <returns>
		/// <para>the barcode’s frame ID </para>
		/// </returns>
		/// <para tool="javadoc-to-mdoc"><summary>The frame ID on which the barcode was found.</summary></para>
		/// <java-name>
		/// getFrameId
		/// </java-name>
		public unsafe int FrameId {
			// The JNI signature "()I" must match the Java getter exactly, or the method lookup
			// fails at run time.
			[Register ("getFrameId", "()I", "")]
			get {
				// The call is nonvirtual because the class is sealed and never subclassed in Java.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFrameId.()I", this, null);
			}
		}

		/// <summary>
		/// <para>The location of the localized barcode.</para>
		/// </summary>
		/// <returns>
		/// <para>the quadrilateral representing the barcode’s location </para>
		/// </returns>
		/// <para tool="javadoc-to-mdoc"><summary>The location of the localized barcode.</summary></para>
		/// <java-name>
		/// getLocation
		/// </java-name>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			[Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
			get {
				// The JNI signature must name the Quadrilateral class path exactly as the Java
				// side declares it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, null);
				// TransferLocalRef hands the local reference to the wrapper, so it must not be
				// deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='LocalizedOnlyBarcode']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The string reference returned here is local to this JNI frame and is consumed by the
			// next line.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null);
			// GetString takes ownership of the local reference and frees it after copying the text
			// into a .NET string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The JNI class path must match the Java class name; a mismatch throws when the static
		/// members are first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", typeof (LocalizedOnlyBarcode));
	}
}
