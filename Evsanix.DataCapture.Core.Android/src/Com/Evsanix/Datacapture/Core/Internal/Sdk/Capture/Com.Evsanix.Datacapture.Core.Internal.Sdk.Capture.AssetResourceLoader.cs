/*
 * Wraps a Java class whose constructor takes an Android AssetManager and whose load method maps a
 * string identifier to a byte array. Constructing the wrapper creates and binds the Java object.
 * Load converts the identifier to a Java string, calls the Java method, and copies the result into
 * a managed byte[]. Both go through the static _members table, keyed by JNI signatures that must
 * match the Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/AssetResourceLoader", DoNotGenerateAcw=true)]
	public sealed class AssetResourceLoader : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeResourceLoader {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AssetResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/res/AssetManager;)V", "")]
		public unsafe AssetResourceLoader (global::Android.Content.Res.AssetManager assets) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so creating a second Java
			// object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/AssetManager;)V", ((object) this).GetType (), __args);
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// runs against it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/AssetManager;)V", this, __args);
			// Keeps the assets wrapper alive until the JNI constructor call has used its handle.
			global::System.GC.KeepAlive (assets);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='AssetResourceLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)[B", "")]
		public sealed override unsafe byte[] Load (string identifier)
		{
			// NewString creates a JNI local reference. The finally block deletes it even when the
			// Java call throws, so repeated loads do not pile up local references.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				// Nonvirtual dispatch calls this Java class's own load directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("load.(Ljava/lang/String;)[B", this, __args);
				// Copies the Java byte[] into a managed array and releases the returned local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/AssetResourceLoader", typeof (AssetResourceLoader));
	}
}
