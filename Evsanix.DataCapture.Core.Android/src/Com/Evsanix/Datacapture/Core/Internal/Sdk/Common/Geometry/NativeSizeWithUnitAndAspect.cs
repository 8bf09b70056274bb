/*
 * Wraps a Java abstract class whose instances expose five geometry-valued getters and a JSON
 * string. Its static factories build instances from a unit-bearing length plus a float, from two
 * floats, or from a unit-bearing size. When Java calls into a managed subclass, the call arrives
 * through a Get…Handler connector and its n_… bridge, which finds the managed peer and turns the
 * result into a JNI reference. Managed code holding a plain Java instance uses
 * NativeSizeWithUnitAndAspectInvoker, which reads each value back from Java. Every path relies on
 * _members resolving the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect", DoNotGenerateAcw=true)]
	public abstract class NativeSizeWithUnitAndAspect : global::Java.Lang.Object {
		/// <summary>
		/// One cached bridge delegate for each overridable Java method. Each is built by its
		/// Get…Handler on the first request and then reused.
		/// </summary>
		static Delegate cb_getHeightWithAspect;
		static Delegate cb_getShorterDimensionWithAspect;
		static Delegate cb_getSizingMode;
		static Delegate cb_getWidthAndHeight;
		static Delegate cb_getWidthWithAspect;
		static Delegate cb_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getHeightWithAspect' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect HeightWithAspect {
			// A managed subclass supplies this value, and Java receives it through
			// n_GetHeightWithAspect. The invoker override fetches it from Java instead.
			[Register ("getHeightWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetHeightWithAspectHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getShorterDimensionWithAspect' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect ShorterDimensionWithAspect {
			// Same pairing as HeightWithAspect: n_GetShorterDimensionWithAspect serves Java, and
			// the invoker override reads the value from Java.
			[Register ("getShorterDimensionWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetShorterDimensionWithAspectHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getSizingMode' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode SizingMode {
			// Sent to Java by n_GetSizingMode as a new local reference to the SizingMode's Java
			// object.
			[Register ("getSizingMode", "()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "GetGetSizingModeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getWidthAndHeight' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit WidthAndHeight {
			// Unlike the three SizeWithAspect getters, this one returns a SizeWithUnit. It is
			// bridged through n_GetWidthAndHeight.
			[Register ("getWidthAndHeight", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "GetGetWidthAndHeightHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getWidthWithAspect' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect WidthWithAspect {
			// Bridged through n_GetWidthWithAspect in the same way as the height variant.
			[Register ("getWidthWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetWidthWithAspectHandler")]
			get;
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's Java
		/// class and managed type, which it uses as the reference point for method dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The ownership value decides whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected NativeSizeWithUnitAndAspect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSizeWithUnitAndAspect ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and is only activating this peer, the handle is
			// already set and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type, not the declared one, picks the Java class to instantiate. The
			// local reference is handed over before the Java constructor is run.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returned to the runtime when it registers a managed subclass; the delegate routes Java's
		/// getHeightWithAspect() to n_GetHeightWithAspect.
		/// </summary>
		static Delegate GetGetHeightWithAspectHandler ()
		{
			if (cb_getHeightWithAspect == null)
				cb_getHeightWithAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeightWithAspect);
			return cb_getHeightWithAspect;
		}

		static IntPtr n_GetHeightWithAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java side of the returned
			// object. A null property value reaches Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.HeightWithAspect);
		}

		static Delegate GetGetShorterDimensionWithAspectHandler ()
		{
			if (cb_getShorterDimensionWithAspect == null)
				cb_getShorterDimensionWithAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShorterDimensionWithAspect);
			return cb_getShorterDimensionWithAspect;
		}

		static IntPtr n_GetShorterDimensionWithAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShorterDimensionWithAspect);
		}

		/// <summary>
		/// Connector named by the SizingMode getter's Register attribute. It builds the delegate
		/// once and reuses it.
		/// </summary>
		static Delegate GetGetSizingModeHandler ()
		{
			if (cb_getSizingMode == null)
				cb_getSizingMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSizingMode);
			return cb_getSizingMode;
		}

		static IntPtr n_GetSizingMode (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer without taking ownership of native__this, which the Java caller
			// keeps.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SizingMode);
		}

		static Delegate GetGetWidthAndHeightHandler ()
		{
			if (cb_getWidthAndHeight == null)
				cb_getWidthAndHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthAndHeight);
			return cb_getWidthAndHeight;
		}

		static IntPtr n_GetWidthAndHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WidthAndHeight);
		}

		/// <summary>
		/// Connector for getWidthWithAspect, following the same cache-then-return pattern as the
		/// other handlers.
		/// </summary>
		static Delegate GetGetWidthWithAspectHandler ()
		{
			if (cb_getWidthWithAspect == null)
				cb_getWidthWithAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthWithAspect);
			return cb_getWidthWithAspect;
		}

		static IntPtr n_GetWidthWithAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WidthWithAspect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='createWithHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[Register ("createWithHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect CreateWithHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit height, float aspectRatio)
		{
			// The key is the Java method name, a dot, then its JNI signature: a FloatWithUnit
			// object and F for float go in, and a NativeSizeWithUnitAndAspect reference comes out.
			const string __id = "createWithHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null height is sent as a Java null reference. A non-null value must be
				// Java-backed so that its Handle can be passed.
				__args [0] = new JniArgumentValue (height == null ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				__args [1] = new JniArgumentValue (aspectRatio);
				// Static call on this base type's Java class; no instance is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// With TransferLocalRef, GetObject releases the returned local reference after
				// wrapping it, and a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps height reachable until Java has returned, so its peer cannot be collected
				// and its handle freed during the call.
				GC.KeepAlive (height);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='createWithShorterDimensionAndAspectRatio' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("createWithShorterDimensionAndAspectRatio", "(FF)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect CreateWithShorterDimensionAndAspectRatio (float fraction, float aspectRatio)
		{
			// Both arguments are plain floats, so unlike the other factories no argument needs
			// GC.KeepAlive.
			const string __id = "createWithShorterDimensionAndAspectRatio.(FF)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fraction);
				__args [1] = new JniArgumentValue (aspectRatio);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='createWithWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[Register ("createWithWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect CreateWithWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit width, float aspectRatio)
		{
			// Same marshalling as CreateWithHeightAndAspectRatio, except that the FloatWithUnit is
			// taken as the width.
			const string __id = "createWithWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width == null ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue (aspectRatio);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (width);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='createWithWidthAndHeight' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit']]"
		[Register ("createWithWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect CreateWithWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit widthAndHeight)
		{
			const string __id = "createWithWidthAndHeight.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null widthAndHeight is not rejected here; it reaches Java as a null reference.
				__args [0] = new JniArgumentValue (widthAndHeight == null ? IntPtr.Zero : ((global::Java.Lang.Object) widthAndHeight).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (widthAndHeight);
			}
		}

		/// <summary>
		/// Connector named by ToJson's Register attribute. It caches the bridge that lets Java's
		/// toJson() reach a managed override.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect __this = global::Java.Lang.Object.GetObject <global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference for Java to own.
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		/// <summary>
		/// Declared last, but a static field initialiser runs before the field is first read, so
		/// every member above can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect", typeof (NativeSizeWithUnitAndAspect));
	}

	/// <summary>
	/// Implements every abstract member by calling back into Java. Used when a Java instance
	/// reaches managed code without a managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect", DoNotGenerateAcw=true)]
	internal class NativeSizeWithUnitAndAspectInvoker : NativeSizeWithUnitAndAspect {
		public NativeSizeWithUnitAndAspectInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the same Java class as the base but to the invoker's own managed type, so
		/// lookups through JniPeerMembers report the invoker as the peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect", typeof (NativeSizeWithUnitAndAspectInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides only ThresholdType; ThresholdClass is still inherited from the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getHeightWithAspect' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect HeightWithAspect {
			[Register ("getHeightWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetHeightWithAspectHandler")]
			get {
				const string __id = "getHeightWithAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				// Dispatches virtually on the Java object, so whichever Java subclass the instance
				// has provides the value.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and frees it; a null result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getShorterDimensionWithAspect' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect ShorterDimensionWithAspect {
			[Register ("getShorterDimensionWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetShorterDimensionWithAspectHandler")]
			get {
				const string __id = "getShorterDimensionWithAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getSizingMode' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode SizingMode {
			[Register ("getSizingMode", "()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "GetGetSizingModeHandler")]
			get {
				const string __id = "getSizingMode.()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				// No arguments are needed, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getWidthAndHeight' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit WidthAndHeight {
			[Register ("getWidthAndHeight", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "GetGetWidthAndHeightHandler")]
			get {
				const string __id = "getWidthAndHeight.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='getWidthWithAspect' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect WidthWithAspect {
			[Register ("getWidthWithAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "GetGetWidthWithAspectHandler")]
			get {
				const string __id = "getWidthWithAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='NativeSizeWithUnitAndAspect']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// Runs toJson on the Java instance and receives a local reference to the string it
			// returns.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and frees the local
			// reference; a null Java string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
