/*
 * Defines an abstract managed peer for a Java class that reports data about a tracked barcode, and
 * lets calls cross between Java and .NET in both directions. For Java-to-managed calls, each
 * abstract member is tied by its Register attribute to a handler method; that handler builds and
 * caches a delegate that wraps an n_ method. The n_ method resolves the managed object behind the
 * incoming JNI handle, calls the override and turns the result back into a JNI value. For
 * managed-to-Java calls, NativeTrackedBarcodeInvoker stands in for Java instances that have no
 * managed subclass. It calls the Java methods by name-and-signature strings through its own static
 * member table and wraps the returned references. The two types share only the Java class name.
 * Each keeps its own static JniPeerMembers, and the callback delegates are static fields created
 * on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode", DoNotGenerateAcw=true)]
	public abstract class NativeTrackedBarcode : global::Java.Lang.Object {

		/// <summary>
		/// Abstract getter bound to Java getBarcode; the handler named in the attribute is what
		/// routes Java calls to a subclass override, so the three strings must stay in step with
		/// the n_GetBarcode and GetGetBarcodeHandler members below.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode Barcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getBarcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;", "GetGetBarcodeHandler")]
			get;
		}

		/// <summary>
		/// The signature "()F" marks a Java float, so the value crosses JNI as a plain number with
		/// no reference handling, unlike the object-returning getters.
		/// </summary>
		public abstract float DeltaTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getDeltaTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeltaTime", "()F", "GetGetDeltaTimeHandler")]
			get;
		}

		/// <summary>
		/// The signature "()I" maps a Java int straight to this Int32 with no conversion or handle
		/// ownership involved.
		/// </summary>
		public abstract int Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getIdentifier' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentifier", "()I", "GetGetIdentifierHandler")]
			get;
		}

		/// <summary>
		/// Returns a Quadrilateral wrapper; the object crosses JNI as a reference, so its callback
		/// converts it with ToLocalJniHandle rather than returning it directly.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
			get;
		}

		/// <summary>
		/// A separate Java method from getLocation with the same signature shape, so overriding
		/// Location does not change what Java sees when it calls getLocationIgnoringLicense.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral LocationIgnoringLicense {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocationIgnoringLicense' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")]
			get;
		}

		/// <summary>
		/// Bound to getPredictedLocation, with the same object-return handling as Location but its
		/// own handler and cached delegate.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral PredictedLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPredictedLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPredictedLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetPredictedLocationHandler")]
			get;
		}

		/// <summary>
		/// The fourth Quadrilateral getter. Each one has its own Register entry and callback pair,
		/// so adding or renaming one means updating all three matching pieces.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral PredictedLocationIgnoringLicense {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPredictedLocationIgnoringLicense' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPredictedLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetPredictedLocationIgnoringLicenseHandler")]
			get;
		}

		/// <summary>
		/// Holds the JNI class name and the managed type; method lookups by id string go through
		/// this table. The name must match the Register attribute on the class, or lookups and type
		/// checks will target the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode", typeof (NativeTrackedBarcode));

		/// <summary>
		/// Exposes the raw handle of the Java class object resolved through _members, for internal
		/// callers that need the class reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base Java.Lang.Object machinery resolve members
		/// against this Java class rather than a parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this binding level to the base peer machinery by
		/// giving the Java class handle that matches the managed type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass; both read from the same _members, so they always describe the
		/// same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the base class whether it
		/// takes ownership of javaReference or must leave it alone.
		/// </summary>
		protected NativeTrackedBarcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/constructor[@name='NativeTrackedBarcode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeTrackedBarcode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; it is passed to both creation
			// steps below, so they must agree on it.
			const string __id = "()V";

			// A non-zero handle here means a Java instance already exists for this object, for
			// example when Java created it first and the runtime is attaching this managed peer,
			// so creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Creation uses GetType() rather than this class so that a managed subclass gets an
			// instance of its own Java class; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference to this object, so it must not be deleted
			// elsewhere after this call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so any callback Java makes during
			// construction can already find this managed object from its handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate Java uses to reach Barcode; it stays null until the handler first
		/// runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getBarcode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Barcode Register attribute; the runtime calls it when binding getBarcode
		/// for a managed subclass, so renaming it breaks that link.
		/// </summary>
		static Delegate GetGetBarcodeHandler ()
		{
			// The wrapper is built only on the first call; without the cache, each registration
			// would allocate a new delegate.
			if (cb_getBarcode == null)
				cb_getBarcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcode);
			return cb_getBarcode;
		}

		/// <summary>
		/// Entry point for Java calls to getBarcode. The JNI environment and the Java object's
		/// handle arrive as raw pointers, and the managed object is looked up from that handle.
		/// </summary>
		static IntPtr n_GetBarcode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; taking
			// ownership would release a reference this code does not hold.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned back into a local JNI reference, because a Java caller
			// can only receive a handle, not a managed object.
			return JNIEnv.ToLocalJniHandle (__this.Barcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for DeltaTime, filled on first use in the same way as the Barcode one.
		/// </summary>
		static Delegate cb_getDeltaTime;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type returns float, matching the "()F" signature, so no handle conversion
		/// happens on the way back.
		/// </summary>
		static Delegate GetGetDeltaTimeHandler ()
		{
			if (cb_getDeltaTime == null)
				cb_getDeltaTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDeltaTime);
			return cb_getDeltaTime;
		}

		/// <summary>
		/// Resolves the managed object from the Java handle and returns the float override result
		/// directly to Java.
		/// </summary>
		static float n_GetDeltaTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeltaTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Identifier callback.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// The Func's last type argument is int so the JNI return is a raw Java int.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// The Identifier override result goes back to Java unchanged; only the receiver needs
		/// handle lookup.
		/// </summary>
		static int n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Identifier;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Location callback.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Object results use IntPtr as the return type because they leave as JNI handles.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Converts the Quadrilateral returned by the override into a local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for LocationIgnoringLicense, separate from Location's so each Java method
		/// binds to its own override.
		/// </summary>
		static Delegate cb_getLocationIgnoringLicense;
#pragma warning disable 0169
		static Delegate GetGetLocationIgnoringLicenseHandler ()
		{
			if (cb_getLocationIgnoringLicense == null)
				cb_getLocationIgnoringLicense = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationIgnoringLicense);
			return cb_getLocationIgnoringLicense;
		}

		/// <summary>
		/// Same handle lookup and reference conversion as n_GetLocation, but reading
		/// LocationIgnoringLicense.
		/// </summary>
		static IntPtr n_GetLocationIgnoringLicense (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocationIgnoringLicense);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for PredictedLocation.
		/// </summary>
		static Delegate cb_getPredictedLocation;
#pragma warning disable 0169
		static Delegate GetGetPredictedLocationHandler ()
		{
			if (cb_getPredictedLocation == null)
				cb_getPredictedLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPredictedLocation);
			return cb_getPredictedLocation;
		}

		/// <summary>
		/// Returns the PredictedLocation override result as a local reference.
		/// </summary>
		static IntPtr n_GetPredictedLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PredictedLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for PredictedLocationIgnoringLicense.
		/// </summary>
		static Delegate cb_getPredictedLocationIgnoringLicense;
#pragma warning disable 0169
		static Delegate GetGetPredictedLocationIgnoringLicenseHandler ()
		{
			if (cb_getPredictedLocationIgnoringLicense == null)
				cb_getPredictedLocationIgnoringLicense = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPredictedLocationIgnoringLicense);
			return cb_getPredictedLocationIgnoringLicense;
		}

		/// <summary>
		/// Returns the PredictedLocationIgnoringLicense override result as a local reference.
		/// </summary>
		static IntPtr n_GetPredictedLocationIgnoringLicense (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PredictedLocationIgnoringLicense);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the one-argument getAnchorPosition callback; the long name encodes
		/// the Java parameter type from the signature.
		/// </summary>
		static Delegate cb_getAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes three pointers (environment, receiver and the Anchor argument) and
		/// returns a handle.
		/// </summary>
		static Delegate GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
		{
			if (cb_getAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ == null)
				cb_getAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
			return cb_getAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
		}

		/// <summary>
		/// native_p0 is the Java Anchor handle passed by the caller; it is converted before calling
		/// the override.
		/// </summary>
		static IntPtr n_GetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Anchor is wrapped with DoNotTransfer because the Java caller owns that reference
			// for the length of the call.
			global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Point returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetAnchorPosition (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.Register ("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Point GetAnchorPosition (global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0);

		/// <summary>
		/// Delegate cache for getAnchorPositionIgnoringLicense, kept apart from the
		/// getAnchorPosition one.
		/// </summary>
		static Delegate cb_getAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
#pragma warning disable 0169
		static Delegate GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
		{
			if (cb_getAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ == null)
				cb_getAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
			return cb_getAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
		}

		/// <summary>
		/// Same shape as the getAnchorPosition callback: look up the receiver, wrap the Anchor,
		/// call the override and convert the Point.
		/// </summary>
		static IntPtr n_GetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAnchorPositionIgnoringLicense (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPositionIgnoringLicense' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.Register ("getAnchorPositionIgnoringLicense", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Point GetAnchorPositionIgnoringLicense (global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0);

		/// <summary>
		/// Delegate cache for the boolean shouldAnimateFromPreviousToNextState callback.
		/// </summary>
		static Delegate cb_shouldAnimateFromPreviousToNextState;
#pragma warning disable 0169
		static Delegate GetShouldAnimateFromPreviousToNextStateHandler ()
		{
			if (cb_shouldAnimateFromPreviousToNextState == null)
				cb_shouldAnimateFromPreviousToNextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAnimateFromPreviousToNextState);
			return cb_shouldAnimateFromPreviousToNextState;
		}

		/// <summary>
		/// Returns the override's bool directly, matching the "()Z" signature.
		/// </summary>
		static bool n_ShouldAnimateFromPreviousToNextState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAnimateFromPreviousToNextState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='shouldAnimateFromPreviousToNextState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldAnimateFromPreviousToNextState", "()Z", "GetShouldAnimateFromPreviousToNextStateHandler")]
		public abstract bool ShouldAnimateFromPreviousToNextState ();

		/// <summary>
		/// Delegate cache for the toJson callback.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Forwards a Java toJson call to the managed override.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result, because a managed string
			// cannot be passed to Java as is.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();
	}

	/// <summary>
	/// Registered under the same Java class name so the runtime can wrap a Java instance as this
	/// concrete type when no managed subclass exists; the abstract base cannot be created for that.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode", DoNotGenerateAcw=true)]
	internal class NativeTrackedBarcodeInvoker : NativeTrackedBarcode {

		/// <summary>
		/// Only wraps an existing handle; unlike the base's public constructor, it never creates a
		/// Java object.
		/// </summary>
		public NativeTrackedBarcodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table keyed to the invoker type, so its method lookups do not share the
		/// base class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode", typeof (NativeTrackedBarcodeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java getBarcode as an abstract, virtually dispatched method, so whatever Java
		/// class the handle refers to supplies the result.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode Barcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getBarcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;", "GetGetBarcodeHandler")]
			get {
				// Method ids are the Java name, a dot, and the JNI signature; they must match the
				// Java method exactly or the lookup fails.
				const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper now owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe float DeltaTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getDeltaTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeltaTime", "()F", "GetGetDeltaTimeHandler")]
			get {
				// A float result needs no wrapping; the Single call returns the Java value
				// directly.
				const string __id = "getDeltaTime.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getIdentifier' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentifier", "()I", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()I";
				// The Int32 call returns the Java int as is, so there is no handle to release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				// Calls the Java getter virtually; the local reference in __rm is then owned by
				// the Quadrilateral wrapper made on the next line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral LocationIgnoringLicense {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocationIgnoringLicense' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")]
			get {
				const string __id = "getLocationIgnoringLicense.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				// Same call-and-wrap steps as Location, on the separate Java method
				// getLocationIgnoringLicense.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral PredictedLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPredictedLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPredictedLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetPredictedLocationHandler")]
			get {
				const string __id = "getPredictedLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				// Calls Java getPredictedLocation and wraps its reference the same way.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral PredictedLocationIgnoringLicense {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPredictedLocationIgnoringLicense' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPredictedLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetPredictedLocationIgnoringLicenseHandler")]
			get {
				const string __id = "getPredictedLocationIgnoringLicense.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				// Calls Java getPredictedLocationIgnoringLicense and wraps its reference the same
				// way.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.Register ("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point GetAnchorPosition (global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0)
		{
			const string __id = "getAnchorPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
			// The one argument is held in a stack buffer, so no heap allocation is made for the
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Anchor is passed as a zero handle, which Java receives as null; otherwise the
			// argument's own handle is passed without copying the object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call goes through the abstract-method path with the argument buffer, so Java's
			// own implementation produces the Point.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until after the Java call, so it cannot be collected and its
			// handle released while Java is still using it.
			GC.KeepAlive (p0);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPositionIgnoringLicense' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.Register ("getAnchorPositionIgnoringLicense", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point GetAnchorPositionIgnoringLicense (global::Evsanix.DataCapture.Core.Common.Geometry.Anchor p0)
		{
			const string __id = "getAnchorPositionIgnoringLicense.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
			// Holds the single Anchor argument on the stack, as in GetAnchorPosition.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Anchor becomes a zero handle here too.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Anchor alive until the Point has been wrapped.
			GC.KeepAlive (p0);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='shouldAnimateFromPreviousToNextState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldAnimateFromPreviousToNextState", "()Z", "GetShouldAnimateFromPreviousToNextStateHandler")]
		public override unsafe bool ShouldAnimateFromPreviousToNextState ()
		{
			const string __id = "shouldAnimateFromPreviousToNextState.()Z";
			// The boolean comes back as a plain value, so no reference handling follows.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// toJson returns a Java string reference that still has to be converted.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed one and, through TransferLocalRef,
			// takes over and releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
