/*
 * Lets C# code read instances of a Java abstract class and subclass it. When Java calls a member
 * on an object backed by a managed subclass, it goes through the connector method named in that
 * member's Register attribute. The connector lazily builds and caches a delegate to the matching
 * n_ method, which finds the managed wrapper and returns the managed override's result converted
 * to JNI. When an object was created on the Java side, C# calls go through
 * NativeLocalizedOnlyBarcodeInvoker, which forwards each member to the Java method. Each class
 * resolves Java members through its own static JniPeerMembers table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode", DoNotGenerateAcw = true)]
	public abstract class NativeLocalizedOnlyBarcode : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached callback for getFrameId. It stays null until GetGetFrameIdHandler first runs and
		/// is reused after that.
		/// </summary>
		static Delegate? cb_getFrameId;

		/// <summary>Gets an abstract <c>int Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode.FrameId</c> property.</summary>
		/// <java-name>frameId</java-name>
		public abstract global::System.Int32 FrameId {
			[global::Android.Runtime.Register ("getFrameId", "()I", "GetGetFrameIdHandler")]
			get;
		}

		/// <summary>
		/// The runtime calls this connector, named in the Register attribute above, when it binds a
		/// managed override of FrameId to Java. The delegate is built on the first call and the
		/// cached one is returned afterwards.
		/// </summary>
		static Delegate GetGetFrameIdHandler ()
		{
			if (cb_getFrameId is null)
				cb_getFrameId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameId);
			return cb_getFrameId;
		}

		/// <summary>
		/// Runs when Java calls getFrameId on a managed-backed object. DoNotTransfer is used
		/// because the this reference belongs to the JNI caller, so the wrapper must not release
		/// it. The int crosses back unchanged.
		/// </summary>
		static int n_GetFrameId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameId;
		}
		
		static Delegate? cb_getLocation;

		/// <summary>Gets an abstract <c>Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode.Location</c> property.</summary>
		/// <java-name>location</java-name>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
			get;
		}

		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation is null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Follows the same path as n_GetFrameId, but a Quadrilateral must go back as a JNI
		/// reference, so ToLocalJniHandle gives Java a new local reference to the property's Java
		/// peer.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
		
		
		static Delegate? cb_toJson;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Converts the managed ToJson result into a new Java string and returns its local
		/// reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}
		
	
		/// <summary>
		/// Peer table for the Java class, keyed to this managed type. class_ref, JniPeerMembers,
		/// ThresholdClass, ThresholdType and the constructor all read it, so its Java class name
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode", typeof (NativeLocalizedOnlyBarcode));
		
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
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		protected NativeLocalizedOnlyBarcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']/constructor[@name='NativeLocalizedOnlyBarcode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeLocalizedOnlyBarcode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The class is abstract, so GetType() is always a subclass. StartCreateInstance
			// therefore works with that subclass's Java type rather than this one.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance, so the Java object already maps to
			// this wrapper while its "()V" constructor runs. TransferLocalRef hands the local
			// reference to the wrapper to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
	
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode", DoNotGenerateAcw=true)]
	internal class NativeLocalizedOnlyBarcodeInvoker : NativeLocalizedOnlyBarcode {
		public NativeLocalizedOnlyBarcodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']/method[@name='getFrameId' and count(parameter)=0]"
		public override unsafe int FrameId {
			[global::Android.Runtime.Register ("getFrameId", "()I", "GetGetFrameIdHandler")]
			get {
				const string __id = "getFrameId.()I";
				try {
					// A primitive result carries no JNI reference, so nothing needs releasing, and
					// the finally block is empty.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']/method[@name='getLocation' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned Quadrilateral wrapper own the method's
					// local reference, so that reference is released through the wrapper instead
					// of staying open.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
	
		/// <summary>
		/// This table is keyed to the Invoker type rather than the base and is returned by its
		/// JniPeerMembers override, so the calls in this class resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode", typeof (NativeLocalizedOnlyBarcodeInvoker));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeLocalizedOnlyBarcode']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string, and TransferLocalRef lets it
				// release the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

}
