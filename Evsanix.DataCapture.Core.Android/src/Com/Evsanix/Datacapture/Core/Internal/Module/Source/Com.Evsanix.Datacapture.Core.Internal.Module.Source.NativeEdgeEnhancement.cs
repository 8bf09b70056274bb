/*
 * Exposes a Java enum of edge-enhancement modes to managed code. The three constants shown, Fast,
 * HighQuality and Off, are Java static fields, read and wrapped as managed peers on every property
 * access. ValueOf and Values forward to the Java enum's own lookup by name and its full list of
 * constants. All lookups go through the _members table, keyed by JNI name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement", DoNotGenerateAcw=true)]
	public sealed class NativeEdgeEnhancement : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table for this Java enum class; the static field reads and static method calls
		/// below resolve their ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement", typeof (NativeEdgeEnhancement));


		/// <summary>
		/// Every access re-reads the Java static field FAST and wraps the returned local reference,
		/// releasing it; nothing is cached on the managed side.
		/// </summary>
		[Register ("FAST")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement Fast {
			get {
				const string __id = "FAST.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name is HIGH_QUALITY, with an underscore, while the managed property drops it;
		/// the JNI id must keep the Java spelling.
		/// </summary>
		[Register ("HIGH_QUALITY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement HighQuality {
			get {
				const string __id = "HIGH_QUALITY.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field read for OFF.
		/// </summary>
		[Register ("OFF")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement Off {
			get {
				const string __id = "OFF.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class reference for the enum class; `new` hides the base Java.Lang.Enum member.
		/// </summary>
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
		/// Used by the runtime to wrap an enum constant that already exists in Java; no Java object
		/// is created here.
		/// </summary>
		internal NativeEdgeEnhancement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeEdgeEnhancement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement ValueOf (string? name)
		{
			// The name becomes a new Java string local reference, freed in the finally block even
			// if valueOf throws. Java's Enum.valueOf matches names exactly, so "FAST" finds a
			// constant while "fast" or "Fast" throws.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeEdgeEnhancement']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement[] Values ()
		{
			// Java values() returns the constants in declaration order as a new array on each
			// call; GetArray copies it into a managed array of peers and releases the local
			// reference.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement));
			} finally {
			}
		}

	}
}
