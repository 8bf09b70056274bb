/*
 * Exposes a Java camera-frame class to managed code, and lets managed subclasses stand in for it
 * when Java calls them. Static factories copy a managed byte buffer and a parameter dictionary
 * into temporary Java objects, call the matching Java static method through the shared _members
 * table, copy the buffer back, and release the temporaries. The four abstract instance methods are
 * reached from Java through static n_ callbacks, each found by the handler name in its Register
 * attribute and cached in a cb_ field. _members also supplies the Java class handle and the
 * managed type to the base object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", DoNotGenerateAcw=true)]
	public abstract class NativeCameraFrameData : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='asFrameData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asFrameData", "()Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;", "GetAsFrameDataHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData AsFrameData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public abstract void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='retain' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retain", "()V", "GetRetainHandler")]
		public abstract void Retain ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='takeBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("takeBuffer", "()[B", "GetTakeBufferHandler")]
		public abstract byte[] TakeBuffer ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/constructor[@name='NativeCameraFrameData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeCameraFrameData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set before this constructor body runs. The guard keeps a
			// second Java object from being created and bound to the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java no-argument constructor. Start and finish below must use
			// the same descriptor.
			const string __id = "()V";
			// Passing GetType() rather than this class lets a managed subclass get a Java instance
			// of its own registered Java type, so calls from Java reach that subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object to this instance before the Java constructor runs.
			// TransferLocalRef hands ownership of the returned local reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object bound above. If the order were changed, the
			// constructor would run with no peer attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for asFrameData once it is first asked for. Each later lookup returns
		/// the same delegate.
		/// </summary>
		static Delegate cb_asFrameData;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name "GetAsFrameDataHandler" in the Register
		/// attribute of AsFrameData. Renaming it breaks the path from Java to a managed override.
		/// </summary>
		static Delegate GetAsFrameDataHandler ()
		{
			// The cast picks the marshalling shape. It takes the JNI environment and the receiver,
			// and it returns an object reference.
			if (cb_asFrameData == null)
				cb_asFrameData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameData);
			return cb_asFrameData;
		}

		/// <summary>
		/// Entry point when Java calls asFrameData on an object whose peer is a managed subclass.
		/// It returns a JNI reference, not a managed object.
		/// </summary>
		static IntPtr n_AsFrameData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI call owns native__this. Taking ownership here
			// would release a reference the caller still uses.
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed result in a new local reference, and Java takes that reference
			// over as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AsFrameData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for release, created on first request and reused after that.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name "GetReleaseHandler" in the Register attribute of Release. Its cast
		/// uses the void-returning shape.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Receives Java's call to release and forwards it to the managed Release override of the
		/// wrapped instance.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for retain, created on first request and reused after that.
		/// </summary>
		static Delegate cb_retain;
#pragma warning disable 0169
		static Delegate GetRetainHandler ()
		{
			if (cb_retain == null)
				cb_retain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
			return cb_retain;
		}

		/// <summary>
		/// Receives Java's call to retain and forwards it to the managed Retain override. It takes
		/// no ownership of native__this.
		/// </summary>
		static void n_Retain (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Retain ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for takeBuffer, created on first request and reused after that.
		/// </summary>
		static Delegate cb_takeBuffer;
#pragma warning disable 0169
		static Delegate GetTakeBufferHandler ()
		{
			if (cb_takeBuffer == null)
				cb_takeBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TakeBuffer);
			return cb_takeBuffer;
		}

		/// <summary>
		/// Entry point when Java calls takeBuffer. The managed byte[] result has to be turned into
		/// a Java byte[] before it can be returned.
		/// </summary>
		static IntPtr n_TakeBuffer (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the bytes into a new Java array. Changes Java later makes to that
			// array do not show up in the managed array TakeBuffer returned.
			return JNIEnv.NewArray (__this.TakeBuffer ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs the Java class name with this managed type. Every static call, the constructor and
		/// the threshold properties below resolve their Java members through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", typeof (NativeCameraFrameData));

		/// <summary>
		/// Raw JNI handle of the Java class. It comes from the same _members entry as
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's member table, so inherited lookups go to this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base object uses when it needs the class that matches this
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass. Both come from _members, so they always
		/// describe the same class pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected NativeCameraFrameData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='create' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeCameraFrameDataPool'] and parameter[5][@type='int'] and parameter[6][@type='com.evsanix.datacapture.core.internal.module.common.geometry.NativeAxis'] and parameter[7][@type='java.util.HashMap&lt;com.evsanix.datacapture.core.internal.sdk.source.NativeCameraCaptureParameterKey, java.lang.Float&gt;']]"
		[Register ("create", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? Create (int width, int height, byte[]? buffer, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? pool, int orientation, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? mirrorAxis, global::System.Collections.Generic.IDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float?>? captureParameters)
		{
			// Copies the managed buffer into a new Java byte[] local reference. The copy is
			// written back to buffer in the finally block.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			// Turns the dictionary into a Java HashMap local reference, which the Java signature's
			// Ljava/util/HashMap; argument needs.
			IntPtr native_captureParameters = global::Android.Runtime.JavaDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float>.ToLocalJniHandle (captureParameters);
			try {
				// Seven slots, one per descriptor in the signature, filled in the order II[B,
				// pool, I, axis, HashMap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_buffer);
				// A null pool is passed as a zero handle, which Java sees as null. The same rule
				// applies to mirrorAxis two lines below.
				__args [3] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
				__args [4] = new JniArgumentValue (orientation);
				__args [5] = new JniArgumentValue (mirrorAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) mirrorAxis).Handle);
				__args [6] = new JniArgumentValue (native_captureParameters);
				// The lookup key is the method name and its JNI signature joined by a dot. It must
				// match the Register attribute exactly, or the static method is not found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", __args);
				// Takes ownership of the returned local reference. A null Java result gives null
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws. Writes Java made to its array copy are
				// still copied back into the caller's buffer, and then the temporary reference is
				// freed.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Frees the HashMap reference made at the top. Without this, each call would leave
				// a local reference behind in this JNI frame.
				JNIEnv.DeleteLocalRef (native_captureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='createFromArgbBuffer' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeCameraFrameDataPool'] and parameter[5][@type='int'] and parameter[6][@type='com.evsanix.datacapture.core.internal.module.common.geometry.NativeAxis'] and parameter[7][@type='int'] and parameter[8][@type='java.util.HashMap&lt;com.evsanix.datacapture.core.internal.sdk.source.NativeCameraCaptureParameterKey, java.lang.Float&gt;']]"
		[Register ("createFromArgbBuffer", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;ILjava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? CreateFromArgbBuffer (int width, int height, byte[]? buffer, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? pool, int orientation, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? mirrorAxis, int rowStride, global::System.Collections.Generic.IDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float?>? captureParameters)
		{
			// Same flow as Create. The only difference is an extra int, rowStride, placed before
			// the parameter map.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_captureParameters = global::Android.Runtime.JavaDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float>.ToLocalJniHandle (captureParameters);
			try {
				// Eight slots because of the extra rowStride argument. The Java descriptor reads
				// II[B, pool, I, axis, I, HashMap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
				__args [4] = new JniArgumentValue (orientation);
				__args [5] = new JniArgumentValue (mirrorAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) mirrorAxis).Handle);
				__args [6] = new JniArgumentValue (rowStride);
				__args [7] = new JniArgumentValue (native_captureParameters);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromArgbBuffer.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;ILjava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in Create, the Java array is copied back and freed only when a managed buffer
				// was supplied.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				JNIEnv.DeleteLocalRef (native_captureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='createFromNv21Buffer' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeCameraFrameDataPool'] and parameter[5][@type='int'] and parameter[6][@type='com.evsanix.datacapture.core.internal.module.common.geometry.NativeAxis'] and parameter[7][@type='java.util.HashMap&lt;com.evsanix.datacapture.core.internal.sdk.source.NativeCameraCaptureParameterKey, java.lang.Float&gt;']]"
		[Register ("createFromNv21Buffer", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? CreateFromNv21Buffer (int width, int height, byte[]? buffer, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? pool, int orientation, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? mirrorAxis, global::System.Collections.Generic.IDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float?>? captureParameters)
		{
			// Same argument layout and cleanup as Create. Only the Java method name in the lookup
			// key differs.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_captureParameters = global::Android.Runtime.JavaDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float>.ToLocalJniHandle (captureParameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
				__args [4] = new JniArgumentValue (orientation);
				__args [5] = new JniArgumentValue (mirrorAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) mirrorAxis).Handle);
				__args [6] = new JniArgumentValue (native_captureParameters);
				// Calls Java's createFromNv21Buffer. The signature string must match the Register
				// attribute above character for character.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromNv21Buffer.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				JNIEnv.DeleteLocalRef (native_captureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='createFromYuv420Buffer' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeCameraFrameDataPool'] and parameter[5][@type='int'] and parameter[6][@type='com.evsanix.datacapture.core.internal.module.common.geometry.NativeAxis'] and parameter[7][@type='java.util.HashMap&lt;com.evsanix.datacapture.core.internal.sdk.source.NativeCameraCaptureParameterKey, java.lang.Float&gt;']]"
		[Register ("createFromYuv420Buffer", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? CreateFromYuv420Buffer (int width, int height, byte[]? buffer, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? pool, int orientation, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? mirrorAxis, global::System.Collections.Generic.IDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float?>? captureParameters)
		{
			// Same argument layout and cleanup as Create, calling Java's createFromYuv420Buffer
			// instead.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			IntPtr native_captureParameters = global::Android.Runtime.JavaDictionary<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameterKey, global::Java.Lang.Float>.ToLocalJniHandle (captureParameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
				__args [4] = new JniArgumentValue (orientation);
				__args [5] = new JniArgumentValue (mirrorAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) mirrorAxis).Handle);
				__args [6] = new JniArgumentValue (native_captureParameters);
				// The lookup key names createFromYuv420Buffer. Apart from that, the call and
				// result handling are the same as in the other factories.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromYuv420Buffer.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Ljava/util/HashMap;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				JNIEnv.DeleteLocalRef (native_captureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeCameraFrameData']/method[@name='getByteBuffer' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("getByteBuffer", "(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)[B", "")]
		public static unsafe byte[]? GetByteBuffer (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? frameData)
		{
			// One slot for the single object argument. No local references are created here, so
			// there is no finally block to clean up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null frameData is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getByteBuffer.(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)[B", __args);
			// GetArray copies the Java byte[] into a new managed array and, because of
			// TransferLocalRef, takes over the returned reference. The result is a copy and is not
			// shared with Java.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
