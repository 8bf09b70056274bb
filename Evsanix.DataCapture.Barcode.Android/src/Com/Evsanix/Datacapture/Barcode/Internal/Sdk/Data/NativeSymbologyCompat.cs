/*
 * Binds a Java class that offers two static helpers over Symbology values: All returns a list of
 * them, and SymbologyToString maps one to a string. Each call looks up the static Java method by
 * its JNI signature in the shared _members table and passes any argument as a raw JNI reference.
 * The returned local reference becomes a managed object that takes ownership of it. The
 * constructor and NativeSymbologyCompatInvoker only allow instances to be created from a managed
 * subclass or wrapped from Java, since the class declares no instance members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyCompat']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyCompat", DoNotGenerateAcw=true)]
	public abstract class NativeSymbologyCompat : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class. Both static calls and the constructor look up their Java
		/// methods here by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyCompat", typeof (NativeSymbologyCompat));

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

		protected NativeSymbologyCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyCompat']/constructor[@name='NativeSymbologyCompat' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSymbologyCompat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer was already created, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is always a subclass here because the class is abstract. The handle is
			// bound before FinishCreateInstance runs the Java "()V" constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyCompat']/method[@name='all' and count(parameter)=0]"
		[global::Android.Runtime.Register ("all", "()Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Symbology> All ()
		{
			const string __id = "all.()Ljava/util/ArrayList;";
			try {
				// The null argument pointer matches a Java method that takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned ArrayList as an IList of Symbology, and the wrapper takes
				// over the local reference.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyCompat']/method[@name='symbologyToString' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[global::Android.Runtime.Register ("symbologyToString", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Ljava/lang/String;", "")]
		public static unsafe string SymbologyToString (global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology)
		{
			const string __id = "symbologyToString.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null symbology is passed to Java as a null reference, IntPtr.Zero. Otherwise
				// the wrapper's own handle is passed, with no new reference created.
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef releases the string reference after conversion. A null Java
				// result comes back as null even though the return type is non-nullable.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
	
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyCompat", DoNotGenerateAcw=true)]
	internal class NativeSymbologyCompatInvoker : NativeSymbologyCompat {
		public NativeSymbologyCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyCompat", typeof (NativeSymbologyCompatInvoker));
	}

}
