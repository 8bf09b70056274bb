/*
 * Exposes the Java enum of video resolutions to .NET. Its four constants, Auto, FullHd, Hd and
 * Uhd4k, are read from static fields of the Java class. GetValues returns every constant as a
 * managed array, and the internal ValueOf looks one up by name. Every call goes through the shared
 * peer members, and each result is wrapped as a managed VideoResolution that takes ownership of
 * the returned local reference.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/VideoResolution", DoNotGenerateAcw=true)]
	public sealed class VideoResolution : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI metadata for the Java enum class; every static call and field read in this
		/// class uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/VideoResolution", typeof (VideoResolution));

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
		/// Wraps an existing Java reference. There is no public constructor, so constants come only
		/// from the Java class.
		/// </summary>
		internal VideoResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looks a constant up by name through the Java valueOf method; for example, "HD" yields
		/// the constant behind Hd. A name matching no constant is rejected by Java's enum valueOf,
		/// which throws.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
		internal static unsafe VideoResolution ValueOf (string name)
		{
			// NewString makes a local Java string from the name, and the finally block deletes it
			// even if the call throws, so a lookup leaves no local string reference behind.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", __args);
				// Ownership of the returned local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the Java values method with no arguments, which returns a new array of the
		/// constants in declaration order. That array is converted into a managed VideoResolution
		/// array, and the Java array reference is released through TransferLocalRef.
		/// </summary>
		[Register ("values", "()[Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.Source.VideoResolution[] GetValues ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/source/VideoResolution;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Evsanix.DataCapture.Core.Source.VideoResolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Source.VideoResolution));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::Evsanix.DataCapture.Core.Source.VideoResolution Auto {
			get {
				// Like the other constants, this reads the static field on every access instead of
				// caching a managed copy.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='FULL_HD']"
		[Register ("FULL_HD")]
		public static global::Evsanix.DataCapture.Core.Source.VideoResolution FullHd {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (_members.StaticFields.GetObjectValue ("FULL_HD.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='HD']"
		[Register ("HD")]
		public static global::Evsanix.DataCapture.Core.Source.VideoResolution Hd {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (_members.StaticFields.GetObjectValue ("HD.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='UHD4K']"
		[Register ("UHD4K")]
		public static global::Evsanix.DataCapture.Core.Source.VideoResolution Uhd4k {
			get {
				// The field name and the UHD4K in the Register attribute must match the Java
				// constant exactly for the read to succeed.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (_members.StaticFields.GetObjectValue ("UHD4K.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

#pragma warning restore 1591
