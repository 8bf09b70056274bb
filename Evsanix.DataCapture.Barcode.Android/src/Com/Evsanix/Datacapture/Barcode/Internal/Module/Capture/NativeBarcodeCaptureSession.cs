/*
 * Binds a Java session class that exposes a frame sequence id, two barcode lists, a clear
 * operation and a JSON form. It uses the same two-way scheme as the listener binding. Cached
 * delegates let Java call managed overrides through static n_ methods, and
 * NativeBarcodeCaptureSessionInvoker calls the Java implementation by method id. The lists cross
 * the boundary as java.util.ArrayList. Toward Java they become new local handles through
 * JavaList.ToLocalJniHandle; toward managed code the returned local reference is wrapped by
 * JavaList.FromJniHandle, which takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession", DoNotGenerateAcw=true)]
	public abstract partial class NativeBarcodeCaptureSession : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the session class, hiding the inherited member of the same name.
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
		/// Wraps an existing Java session; transfer decides whether the wrapper owns the reference.
		/// </summary>
		protected NativeBarcodeCaptureSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name here must match the Register attribute, because every method id below
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession", typeof (NativeBarcodeCaptureSession));

		/// <summary>
		/// Creates a new Java session for a managed subclass. If a handle is already set, it skips
		/// creation so no second Java object is made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference before the Java constructor finishes, pairing the two
			// objects.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The _JniMarshal_PP_J shape is the environment and this pointers with a 64-bit long
		/// return, matching the ()J getter.
		/// </summary>
		static Delegate cb_getFrameSeqIdAndroid;
#pragma warning disable 0169
		static Delegate GetGetFrameSeqIdAndroidHandler ()
		{
			if (cb_getFrameSeqIdAndroid == null)
				cb_getFrameSeqIdAndroid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFrameSeqIdAndroid);
			return cb_getFrameSeqIdAndroid;
		}

		/// <summary>
		/// Reads the managed property and returns it to Java as a long.
		/// </summary>
		static long n_GetFrameSeqIdAndroid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrameSeqIdAndroid;
		}
#pragma warning restore 0169

		static Delegate cb_getNewlyLocalizedBarcodes;
#pragma warning disable 0169
		static Delegate GetGetNewlyLocalizedBarcodesHandler ()
		{
			if (cb_getNewlyLocalizedBarcodes == null)
				cb_getNewlyLocalizedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewlyLocalizedBarcodes);
			return cb_getNewlyLocalizedBarcodes;
		}

		/// <summary>
		/// Converts the managed list into a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetNewlyLocalizedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the managed NewlyLocalizedBarcodes list; the
			// result is returned to Java as the return value of getNewlyLocalizedBarcodes.
			return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode>.ToLocalJniHandle (__this.NewlyLocalizedBarcodes);
		}
#pragma warning restore 0169

		static Delegate cb_getNewlyRecognizedBarcodes;
#pragma warning disable 0169
		static Delegate GetGetNewlyRecognizedBarcodesHandler ()
		{
			if (cb_getNewlyRecognizedBarcodes == null)
				cb_getNewlyRecognizedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewlyRecognizedBarcodes);
			return cb_getNewlyRecognizedBarcodes;
		}

		static IntPtr n_GetNewlyRecognizedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the localized list, for recognized barcodes.
			return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.ToLocalJniHandle (__this.NewlyRecognizedBarcodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the getter is registered, so Java sees a read-only getFrameSeqIdAndroid returning
		/// long.
		/// </summary>
		public abstract long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")] get;
		}

		/// <summary>
		/// Java declares the return type as ArrayList, but managed code sees it as IList.
		/// Conversion happens at the boundary in both directions.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> NewlyLocalizedBarcodes {
			[Register ("getNewlyLocalizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyLocalizedBarcodesHandler")] get;
		}

		public abstract global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> NewlyRecognizedBarcodes {
			[Register ("getNewlyRecognizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyRecognizedBarcodesHandler")] get;
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Borrows the session handle and runs the managed Clear override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// JNIEnv.NewString creates a new Java string from the managed result of ToJson.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();
	}

	/// <summary>
	/// Concrete wrapper for Java sessions that have no managed subclass; every member forwards to
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureSessionInvoker : NativeBarcodeCaptureSession {

		public NativeBarcodeCaptureSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base table, registered with the invoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession", typeof (NativeBarcodeCaptureSessionInvoker));

		public override unsafe long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get {
				const string __id = "getFrameSeqIdAndroid.()J";
				// Passes null for the arguments because the getter takes none;
				// InvokeAbstractInt64Method returns the Java long directly.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> NewlyLocalizedBarcodes {
			[Register ("getNewlyLocalizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyLocalizedBarcodesHandler")]
			get {
				const string __id = "getNewlyLocalizedBarcodes.()Ljava/util/ArrayList;";
				// TransferLocalRef hands the local reference from the call to the JavaList
				// wrapper, which becomes responsible for releasing it.
				return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> NewlyRecognizedBarcodes {
			[Register ("getNewlyRecognizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyRecognizedBarcodesHandler")]
			get {
				const string __id = "getNewlyRecognizedBarcodes.()Ljava/util/ArrayList;";
				// Same ownership transfer as NewlyLocalizedBarcodes, for the recognized list.
				return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Calls the Java clear virtually with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// JNIEnv.GetString copies the Java string into a managed string and, under
			// TransferLocalRef, takes the returned local reference over so it does not outlive the
			// call.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
