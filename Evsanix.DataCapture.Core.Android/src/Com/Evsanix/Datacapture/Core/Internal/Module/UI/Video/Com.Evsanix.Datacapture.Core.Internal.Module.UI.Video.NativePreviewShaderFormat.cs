/*
 * Binds a Java enum with three constants for use from .NET. Each constant property reads the
 * matching Java static field through _members on every access and wraps the result as a managed
 * peer. ValueOf and Values call the enum's static methods of the same names. The only constructor
 * is internal and wraps an existing Java reference, so new constants cannot be created from .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat", DoNotGenerateAcw=true)]
	public sealed class NativePreviewShaderFormat : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']/field[@name='BI_PLANAR_YUV']"
		[Register ("BI_PLANAR_YUV")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat BiPlanarYuv {
			// The static field read yields a fresh local reference, which GetObject takes over
			// with TransferLocalRef and releases once wrapped.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat> (_members.StaticFields.GetObjectValue ("BI_PLANAR_YUV.Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']/field[@name='OES_EXTERNAL']"
		[Register ("OES_EXTERNAL")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat OesExternal {
			// Same field read as BiPlanarYuv, for OES_EXTERNAL.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat> (_members.StaticFields.GetObjectValue ("OES_EXTERNAL.Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']/field[@name='RGBA']"
		[Register ("RGBA")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat Rgba {
			// Same pattern again, for RGBA.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat> (_members.StaticFields.GetObjectValue ("RGBA.Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
		}

		/// <summary>
		/// JNI class handle for the enum type, taken from the member table.
		/// </summary>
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
		/// Wraps an existing Java enum object; this is how the static properties, ValueOf and
		/// Values obtain their managed instances.
		/// </summary>
		internal NativePreviewShaderFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat ValueOf (string name)
		{
			// The name becomes a Java string local reference; the finally block deletes it whether
			// the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the exact constant name, so "RGBA" gives the Rgba
				// constant, while a name like "Rgba" makes the Java call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;", __args);
				// The returned local reference is handed to GetObject, which frees it after
				// wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativePreviewShaderFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat[] Values ()
		{
			// values() returns a new Java array on each call; GetArray converts it into a managed
			// array of wrappers, and TransferLocalRef releases the Java array reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat));
		}

		/// <summary>
		/// Member table for the enum class, through which every field read and static call above is
		/// resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat", typeof (NativePreviewShaderFormat));
	}
}
