/*
 * Wraps a Java object that implements the frame-source listener interface so .NET code can call
 * it. It also supplies the native entry points through which Java calls into a .NET implementation
 * of that interface. For outgoing calls, the constructor checks the Java type and keeps a global
 * reference to the object's class. Each method then looks up its JNI method ID on that class once,
 * packs its arguments into a stack buffer and calls the void Java method. For incoming calls, a
 * static getter builds and caches a delegate around an n_ method, which resolves the JNI handles
 * to managed objects and dispatches to the interface method.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSourceListener", DoNotGenerateAcw=true)]
	internal class IFrameSourceListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.IFrameSourceListener {
		/// <summary>
		/// Type-wide JNI metadata for the Java interface. It supplies the interface class handle
		/// used by Validate and the value reported by JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceListener", typeof (IFrameSourceListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, as opposed to class_ref, which is the runtime
		/// class of the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is created in the
		/// constructor, used for every method ID lookup, and reset to IntPtr.Zero when Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject to return the result typed as the listener interface. The
		/// transfer value decides whether the returned object takes ownership of the handle.
		/// </summary>
		public static  new global::Evsanix.DataCapture.Core.Source.IFrameSourceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming its actual Java class, before the base
		/// object takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.source.FrameSourceListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it, so a
		/// repeated Dispose does not delete it twice. The base class then releases the instance
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrameSourceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and valid only in the current JNI
			// frame. It is promoted to a global reference for later method lookups, and the local
			// one is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the callback delegate after its first creation, so every later request returns the
		/// same delegate.
		/// </summary>
		static Delegate cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request by wrapping n_OnFrameOutput through
		/// JNINativeWrapper.CreateDelegate. The cast to _JniMarshal_PPLL_V selects a delegate type
		/// matching that method's four-pointer parameter list.
		/// </summary>
		static Delegate GetOnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point used when Java calls onFrameOutput on a .NET implementation. The receiver
		/// and both arguments are resolved to managed objects with DoNotTransfer, so the JNI
		/// references stay owned by the caller. The call is then forwarded to the managed
		/// OnFrameOutput.
		/// </summary>
		static void n_OnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_frame)
		{
			global::Evsanix.DataCapture.Core.Source.IFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Source.IFrameSource source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frame = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFrameOutput (source, frame);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays IntPtr.Zero until the first call; afterwards the same ID is reused. It is valid
		/// for class_ref, the class it was looked up on.
		/// </summary>
		IntPtr id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			// The lookup matches on name and signature string, so both parameter types and the
			// void return must agree with the Java declaration or no method is found.
			if (id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// The two arguments live in a stack buffer for the duration of the call. A null
			// managed argument is sent as a null Java reference instead of being dereferenced.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			// Invokes the method on the wrapped instance, and JNI dispatches virtually, so the
			// concrete class's implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// Caches its delegate the same way as the frame-output getter, here over a three-pointer
		/// callback because only the source is passed.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		/// <summary>
		/// Java-to-managed entry for onObservationStarted. Only the receiver and the source are
		/// converted, both without taking ownership of the references.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Evsanix.DataCapture.Core.Source.IFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Source.IFrameSource source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (source);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			// The method ID is looked up against class_ref on first use and reused after that, the
			// same as for onFrameOutput.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			// One-slot argument buffer. A null source becomes a null Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the other getters, over the stopped-observation
		/// callback.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		/// <summary>
		/// Java-to-managed entry for onObservationStopped, with the same conversion as the started
		/// callback.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Evsanix.DataCapture.Core.Source.IFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Source.IFrameSource source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (source);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			// Looked up once on first call and then reused.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			JValue* __args = stackalloc JValue [1];
			// A null source is sent as a null Java reference.
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the state-change delegate, which takes four pointers because both the source and
		/// the new state are passed.
		/// </summary>
		static Delegate GetOnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			if (cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// Java-to-managed entry for onStateChanged. Both arguments are object references resolved
		/// to managed peers without ownership transfer.
		/// </summary>
		static void n_OnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_newState)
		{
			global::Evsanix.DataCapture.Core.Source.IFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Source.IFrameSource source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// FrameSourceState is handled here as a Java object wrapped like any other peer, not
			// as a .NET enum value.
			global::Evsanix.DataCapture.Core.Source.FrameSourceState newState = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_newState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (source, newState);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		public unsafe void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Source.FrameSourceState newState)
		{
			// The signature names both parameter classes, so a change to either Java type must be
			// mirrored in this string.
			if (id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == IntPtr.Zero)
				id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			// The new state is passed by its Java handle like the source, and a null state becomes
			// a null reference.
			__args [1] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_, __args);
		}

	}
}

#pragma warning restore 1591
