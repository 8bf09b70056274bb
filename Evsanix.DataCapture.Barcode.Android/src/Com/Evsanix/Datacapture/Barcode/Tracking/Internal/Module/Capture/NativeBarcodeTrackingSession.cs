/*
 * Exposes a Java session object to .NET as getters: lists of added and updated
 * NativeTrackedBarcode values, a list of removed Integer values, an Integer-keyed map of tracked
 * barcodes, a long frame sequence id and a JSON string. The binding works in both directions, like
 * the listener binding that receives a session as the second argument of onSessionUpdated. When
 * Java calls a getter on a managed subclass, a static n_ method reads the managed property and
 * returns a new local JNI reference. NativeBarcodeTrackingSessionInvoker wraps a session that
 * exists only in Java and forwards each getter there. It turns the returned ArrayList, HashMap or
 * string into an IList, IDictionary or .NET string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture {
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw=true)]
	public abstract partial class NativeBarcodeTrackingSession : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java session handle; transfer decides whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected NativeBarcodeTrackingSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/constructor[@name='NativeBarcodeTrackingSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Style", "IDE0060:RemoveUnusedParameter", Justification = "Managed constructor to go along with the JNI constructor that is already present.")]
		public unsafe NativeBarcodeTrackingSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already built the object and is only activating its
			// managed peer, so each peer has one Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for the runtime type, so a managed subclass is backed by
			// its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before the constructor runs, so the constructor call targets an
			// object already tied to this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAddedTrackedBarcodes path, built on first
		/// request.
		/// </summary>
		static Delegate? cb_getAddedTrackedBarcodes;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the name in the Register attribute on the AddedTrackedBarcodes
		/// getter.
		/// </summary>
		static Delegate GetGetAddedTrackedBarcodesHandler ()
		{
			if (cb_getAddedTrackedBarcodes == null)
				cb_getAddedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddedTrackedBarcodes);
			return cb_getAddedTrackedBarcodes;
		}

		/// <summary>
		/// Java-to-managed path for getAddedTrackedBarcodes. It reads the managed property and
		/// returns a JNI object handle, because Java expects an object as the method's result.
		/// </summary>
		static IntPtr n_GetAddedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a local reference for a Java list holding the IList's
			// elements; JNI passes that reference on as the return value.
			return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.AddedTrackedBarcodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the frame sequence id getter.
		/// </summary>
		static Delegate? cb_getFrameSeqIdAndroid;
#pragma warning disable 0169
		static Delegate GetGetFrameSeqIdAndroidHandler ()
		{
			if (cb_getFrameSeqIdAndroid == null)
				cb_getFrameSeqIdAndroid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFrameSeqIdAndroid);
			return cb_getFrameSeqIdAndroid;
		}

		/// <summary>
		/// long maps directly to JNI's J type, so the value goes back to Java without any handle
		/// conversion.
		/// </summary>
		static long n_GetFrameSeqIdAndroid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameSeqIdAndroid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getRemovedTrackedBarcodes.
		/// </summary>
		static Delegate? cb_getRemovedTrackedBarcodes;
#pragma warning disable 0169
		static Delegate GetGetRemovedTrackedBarcodesHandler ()
		{
			if (cb_getRemovedTrackedBarcodes == null)
				cb_getRemovedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemovedTrackedBarcodes);
			return cb_getRemovedTrackedBarcodes;
		}

		/// <summary>
		/// Java-to-managed path for the removed list.
		/// </summary>
		static IntPtr n_GetRemovedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Removed entries are boxed Java Integer values, so the list is converted with Integer
			// as its element type rather than the barcode wrapper.
			return global::Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle (__this.RemovedTrackedBarcodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getTrackedBarcodes, the only getter here that returns a map.
		/// </summary>
		static Delegate? cb_getTrackedBarcodes;
#pragma warning disable 0169
		static Delegate GetGetTrackedBarcodesHandler ()
		{
			if (cb_getTrackedBarcodes == null)
				cb_getTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackedBarcodes);
			return cb_getTrackedBarcodes;
		}

		/// <summary>
		/// Java-to-managed path for the tracked-barcode map.
		/// </summary>
		static IntPtr n_GetTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary turns the IDictionary into a Java map handle with Integer keys and
			// barcode values; the Java method declares HashMap as its return type.
			return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.TrackedBarcodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for getUpdatedTrackedBarcodes.
		/// </summary>
		static Delegate? cb_getUpdatedTrackedBarcodes;
#pragma warning disable 0169
		static Delegate GetGetUpdatedTrackedBarcodesHandler ()
		{
			if (cb_getUpdatedTrackedBarcodes == null)
				cb_getUpdatedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedTrackedBarcodes);
			return cb_getUpdatedTrackedBarcodes;
		}

		/// <summary>
		/// Same conversion as the added list: the IList of barcodes becomes a Java list returned as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetUpdatedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.UpdatedTrackedBarcodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for toJson.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-to-managed path for toJson.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed result and returns a local reference
			// that serves as the JNI return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes {
			// Bound to Java's getAddedTrackedBarcodes, which is declared to return ArrayList; .NET
			// code sees it as an IList.
			[Register ("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getFrameSeqIdAndroid' and count(parameter)=0]"
		public abstract long FrameSeqIdAndroid {
			// Bound to getFrameSeqIdAndroid, whose ()J signature returns a Java long.
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<Java.Lang.Integer> RemovedTrackedBarcodes {
			// Bound to getRemovedTrackedBarcodes; its elements are Java Integer objects, not
			// barcodes.
			[Register ("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IDictionary<Java.Lang.Integer, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			// Bound to getTrackedBarcodes, whose HashMap return is shown as an IDictionary keyed
			// by Integer.
			[Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes {
			// Bound to getUpdatedTrackedBarcodes, which has the same ArrayList return as the added
			// list.
			[Register ("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		/// <summary>
		/// JNI class reference for the session class; it hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the session's JNI class name to this managed type and caches its method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSession));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary markers the runtime compares against an object's actual type when choosing
		/// between a virtual call through Java and a direct one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw=true)]
	internal partial class NativeBarcodeTrackingSessionInvoker : NativeBarcodeTrackingSession {
		/// <summary>
		/// Same Java class as the base, but lookups are cached under the Invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSessionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java session that has no managed subclass.
		/// </summary>
		public NativeBarcodeTrackingSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes {
			[Register ("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")]
			get {
				// Name-and-signature key; the ArrayList return type must match the Java
				// declaration for the lookup to succeed.
				const string __id = "getAddedTrackedBarcodes.()Ljava/util/ArrayList;";
				// The object result comes back as a local reference owned by this call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives that reference to the JavaList wrapper, so this getter
				// leaves nothing to release.
				return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getFrameSeqIdAndroid' and count(parameter)=0]"
		public override unsafe long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get {
				const string __id = "getFrameSeqIdAndroid.()J";
				// Primitive return, so the value comes back directly with no handle or ownership
				// handling.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<Java.Lang.Integer> RemovedTrackedBarcodes {
			[Register ("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")]
			get {
				const string __id = "getRemovedTrackedBarcodes.()Ljava/util/ArrayList;";
				// Calls Java and receives the removed list as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Elements are read as Java Integer objects, matching the abstract property's
				// element type.
				return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Integer, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			[Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/HashMap;";
				// Calls Java for the HashMap.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the map as an IDictionary and takes over the local reference.
				return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes {
			[Register ("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")]
			get {
				const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/ArrayList;";
				// Calls Java for the updated list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapped in the same way as the added list.
				return global::Android.Runtime.JavaList<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			// Key for toJson, which takes no arguments and returns java.lang.String.
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString reads the Java string into a .NET string; TransferLocalRef means the local
			// reference is deleted once it has been read.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
