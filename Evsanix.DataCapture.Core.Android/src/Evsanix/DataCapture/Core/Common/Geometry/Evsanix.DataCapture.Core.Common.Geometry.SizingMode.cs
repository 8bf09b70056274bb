/*
 * Mirrors the Java enum SizingMode for C# callers. Each of the four static properties reads the
 * matching Java static field through JNI and wraps the constant it finds. ValueOf and Values call
 * the enum's own static valueOf and values methods. All of these lookups go through the single
 * _members table, and nothing is cached here: every property read makes a fresh JNI field access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizingMode", DoNotGenerateAcw=true)]
	public sealed partial class SizingMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='HEIGHT_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("HEIGHT_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode HeightAndAspectRatio {
			// Each read fetches the static field again by its "NAME.signature" id.
			get {
				const string __id = "HEIGHT_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				// GetObjectValue returns a local reference to the constant held in the Java static
				// field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes that local reference to the wrapper, which releases it,
				// so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='SHORTER_DIMENSION_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("SHORTER_DIMENSION_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode ShorterDimensionAndAspectRatio {
			// Same field-read pattern; only the field name in the id differs.
			get {
				const string __id = "SHORTER_DIMENSION_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='WIDTH_AND_ASPECT_RATIO']"
		[global::Android.Runtime.Register ("WIDTH_AND_ASPECT_RATIO")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode WidthAndAspectRatio {
			// Same pattern, for the WIDTH_AND_ASPECT_RATIO field.
			get {
				const string __id = "WIDTH_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/field[@name='WIDTH_AND_HEIGHT']"
		[global::Android.Runtime.Register ("WIDTH_AND_HEIGHT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode WidthAndHeight {
			// Same pattern, for the WIDTH_AND_HEIGHT field.
			get {
				const string __id = "WIDTH_AND_HEIGHT.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from _members, the same handle ThresholdClass gives.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}



		/// <summary>
		/// Lets the Java.Lang.Enum base resolve members through this type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are both read from _members, which keeps the Java class
		/// and the managed type consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when JNI hands back an existing enum instance; transfer sets who owns the
		/// reference.
		/// </summary>
		internal SizingMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per type, keyed on the Java class name; the static fields and static methods
		/// above and below all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizingMode", typeof (SizingMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode ValueOf (string name)
		{
			// Creates a Java string holding a local reference; the finally block deletes that
			// reference even if the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack; it lives only for this call, with no
				// heap allocation.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// A name with no matching constant makes Java's valueOf throw
				// IllegalArgumentException, which surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference, since the JNI local reference table has
				// limited room on a long-running thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode[] Values ()
		{
			// Java's values() returns a new array each call, in declaration order.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed SizingMode array and releases the
			// array's local reference.
			return (global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode));
		}

	}
}
