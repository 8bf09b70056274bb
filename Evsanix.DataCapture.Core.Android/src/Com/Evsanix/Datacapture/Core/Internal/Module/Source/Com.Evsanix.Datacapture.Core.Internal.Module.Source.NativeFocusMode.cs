/*
 * Exposes a Java enum of focus modes to managed code, with two constants shown, Auto and Fixed.
 * Each constant property reads its Java static field and wraps the result as a managed peer.
 * ValueOf looks up a constant by its exact Java name, and Values returns all constants Java
 * reports.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/module/source/NativeFocusMode
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFocusMode", DoNotGenerateAcw=true)]
	public sealed class NativeFocusMode : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves the enum class and its static members by JNI name and signature; the class
		/// string must match the Java binary name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFocusMode", typeof (NativeFocusMode));


		/// <summary>
		/// Reads the static field AUTO on every access and wraps the local reference, which
		/// GetObject then releases.
		/// </summary>
		[Register ("AUTO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode Auto {
			get {
				const string __id = "AUTO.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same read for FIXED; the JNI id pairs the field name with the enum's own type
		/// descriptor.
		/// </summary>
		[Register ("FIXED")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode Fixed {
			get {
				const string __id = "FIXED.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant for the runtime; construction never happens from
		/// managed code.
		/// </summary>
		internal NativeFocusMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFocusMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode ValueOf (string? name)
		{
			// JNIEnv.NewString makes a Java string local reference that is deleted in finally
			// whether or not the call succeeds. A name matching no constant, such as "Auto" rather
			// than "AUTO", makes Java throw instead of returning null.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFocusMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode[] Values ()
		{
			// No arguments are needed; the Java array that comes back is converted by GetArray
			// into NativeFocusMode peers, and the local reference is released.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode));
			} finally {
			}
		}

	}
}
