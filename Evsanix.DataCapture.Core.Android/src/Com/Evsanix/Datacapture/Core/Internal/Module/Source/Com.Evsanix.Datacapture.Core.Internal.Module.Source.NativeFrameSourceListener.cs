/*
 * Lets .NET code receive four callbacks from a Java frame source listener: frame output,
 * observation started, observation stopped and state change. It also lets .NET call those same
 * methods on Java listener objects. For calls from Java, the runtime looks up each handler factory
 * named in a Register attribute and gets a cached delegate to the matching n_ method. That method
 * turns raw JNI handles into wrappers and then calls the abstract method a subclass overrides. For
 * calls from .NET, NativeFrameSourceListenerInvoker implements the abstract methods by packing
 * argument handles and making a virtual JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener", DoNotGenerateAcw=true)]
	public abstract class NativeFrameSourceListener : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the abstract listener type, resolved against the Java class on first
		/// use and shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener", typeof (NativeFrameSourceListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a listener that already exists in Java; the runtime uses it when a handle of this
		/// class comes back to .NET.
		/// </summary>
		protected NativeFrameSourceListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/constructor[@name='NativeFrameSourceListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFrameSourceListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, such as when Java created the object
			// and the runtime is now attaching its managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The order is fixed: begin creation for the runtime type, adopt the local reference
			// with SetHandle, then run the Java constructor. Callbacks fired during construction
			// need the peer to be linked already.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onFrameOutputAndroid' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("onFrameOutputAndroid", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnFrameOutputAndroid (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p1);

		/// <summary>
		/// Static, so a single marshaling delegate serves every listener instance once it is built.
		/// </summary>
		static Delegate cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		/// <summary>
		/// The runtime finds this factory by the name given as the third Register argument when
		/// wiring onFrameOutputAndroid for a managed subclass. CreateDelegate wraps the n_ method
		/// so it can be handed to JNI.
		/// </summary>
		static Delegate GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			// The check takes no lock. Two threads racing can each build a delegate and the last
			// write wins, but either delegate targets the same method.
			if (cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// JNI entry point. It receives the environment pointer, the receiver handle, and one
		/// handle per Java argument: the source and the frame data.
		/// </summary>
		static void n_OnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: these references belong to the Java caller for the length of the
			// call, so the wrappers must not delete them.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable analysis; it adds no runtime check on the converted
			// frame data.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the managed subclass's override receives the frame.
			__this.OnFrameOutputAndroid (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public abstract void OnObservationStarted (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0);

		/// <summary>
		/// Cached delegate for onObservationStarted, built once on first request.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler ()
		{
			// Built lazily, so no delegate exists until the runtime actually binds a managed
			// override of onObservationStarted.
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		}

		/// <summary>
		/// Only one Java argument follows the receiver here: the source whose observation began.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle is resolved to the managed listener that Java is calling into;
			// the jnienv overload is used for the receiver only.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Any exception thrown by the override returns through the wrapped delegate rather
			// than directly into Java code.
			__this.OnObservationStarted (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public abstract void OnObservationStopped (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0);

		/// <summary>
		/// Holds the onObservationStopped delegate, shared across instances after its first
		/// creation.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler ()
		{
			// Same lazy, unlocked creation as the other handlers; a duplicate build under a race
			// is harmless.
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		}

		/// <summary>
		/// Receives the source whose observation ended. The conversion and dispatch match
		/// onObservationStarted, with a different target method.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wrapping the receiver with DoNotTransfer leaves Java's reference intact for the
			// caller to release.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Runs the subclass's onObservationStopped logic with the wrapped source.
			__this.OnObservationStopped (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
		[Register ("onStateChanged", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetOnStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public abstract void OnStateChanged (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0, global::Evsanix.DataCapture.Core.Source.FrameSourceState p1);

		/// <summary>
		/// onStateChanged is the one callback whose second argument is a FrameSourceState from the
		/// public source namespace instead of an internal type.
		/// </summary>
		static Delegate cb_onStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		static Delegate GetOnStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			// Uses the same two-object-argument delegate shape as onFrameOutputAndroid, since both
			// carry two Java references after the receiver.
			if (cb_onStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_onStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_onStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// Receives the source and its new state as two object handles.
		/// </summary>
		static void n_OnStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The state arrives as a Java object and is wrapped through GetObject, so the override
			// gets a Java-backed wrapper rather than a .NET enum value.
			global::Evsanix.DataCapture.Core.Source.FrameSourceState p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Passes both the source and its new state to the override.
			__this.OnStateChanged (p0, p1);
		}

	}

	/// <summary>
	/// Concrete listener for Java objects with no managed subclass. Each override forwards straight
	/// back to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener", DoNotGenerateAcw=true)]
	internal class NativeFrameSourceListenerInvoker : NativeFrameSourceListener {

		/// <summary>
		/// The runtime calls this when a handle of the Java listener class must be wrapped and no
		/// more specific managed type is registered.
		/// </summary>
		public NativeFrameSourceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type; its method IDs still resolve against the
		/// same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener", typeof (NativeFrameSourceListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting the invoker type lets the base class treat these calls as calls on the exact
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onFrameOutputAndroid' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("onFrameOutputAndroid", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnFrameOutputAndroid (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p1)
		{
			// Method ID: the Java method name, then the parameter and return descriptor after the
			// dot.
			const string __id = "onFrameOutputAndroid.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
			// Stack-allocated, so building the argument buffer needs no heap allocation; it is
			// valid only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument is passed to Java as IntPtr.Zero, so Java receives null
			// instead of the call throwing in .NET.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, so whichever Java
			// implementation the object has is the one that runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// KeepAlive keeps both wrappers reachable until the call returns. Without it, a
			// collection during the call could finalize a wrapper and release a handle Java is
			// still reading.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource? p0)
		{
			// Method ID for onObservationStarted with its single source parameter.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot for the source handle; null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual void call into Java on this object's handle.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the source wrapper alive across the call so its handle stays valid.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource? p0)
		{
			// Method ID for onObservationStopped, matching the signature in the Register attribute
			// above.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Performs the virtual call with the single source argument.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Prevents the source wrapper from being collected before Java finishes with it.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSourceListener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
		[Register ("onStateChanged", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetOnStateChanged_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public override unsafe void OnStateChanged (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource? p0, global::Evsanix.DataCapture.Core.Source.FrameSourceState? p1)
		{
			// Method ID for onStateChanged, taking the source and a FrameSourceState.
			const string __id = "onStateChanged.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The source and the state each become an object handle, with IntPtr.Zero standing for
			// null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java implementation of onStateChanged on this object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			// Both wrappers are kept alive until after the call, in the same order they were
			// packed.
			global::System.GC.KeepAlive (p1);
		}

	}
}
