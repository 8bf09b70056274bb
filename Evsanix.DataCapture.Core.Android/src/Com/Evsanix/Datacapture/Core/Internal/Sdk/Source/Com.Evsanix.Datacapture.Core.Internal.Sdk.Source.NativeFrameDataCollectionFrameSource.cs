/*
 * Exposes a Java frame source built over a single-bitmap frame collection, and lets managed
 * subclasses implement it. Calls in both directions go through one static member table. The static
 * Create factory and the constructor call into Java. Each abstract member is paired with a lazily
 * cached delegate and an n_ callback, which Java invokes to find the managed instance and forward
 * to its override. Results handed back to Java become new local JNI references, and incoming
 * references are looked up without taking ownership.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Module.Source;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Source;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Core.Source;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	/// <summary>
	///     A native frame source backed by a native frame data collection
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource", DoNotGenerateAcw=true)]
	public abstract class NativeFrameDataCollectionFrameSource : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='getCurrentState' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
			// The third Register argument names the handler method that supplies the delegate Java
			// calls when a managed subclass overrides this getter.
			[global::Android.Runtime.Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetCurrentStateHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='getDesiredState' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
			[global::Android.Runtime.Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetDesiredStateHandler")]
			get;
		}

		/// <summary>
		/// JNI handle of the Java class itself, read from the shared member table on every access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name; every member lookup, static call and
		/// object creation in this class resolves through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource", typeof (NativeFrameDataCollectionFrameSource));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding stands
		/// for, which the Java.Lang.Object base consults when dispatching calls on instances.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the passed reference is taken over.
		/// </summary>
		protected NativeFrameDataCollectionFrameSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/constructor[@name='NativeFrameDataCollectionFrameSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFrameDataCollectionFrameSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so
			// returning here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Creation is split in two so the handle can be bound in between; passing the runtime
			// type lets a managed subclass get the Java object that matches it.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference from creation is handed to this wrapper, which takes ownership
			// of it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after the handle is bound to this
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getCurrentState, created on first request.
		/// </summary>
		private static Delegate cb_getCurrentState;
#pragma warning disable 0169
		static Delegate GetGetCurrentStateHandler ()
		{
			// The first call wraps n_GetCurrentState in a delegate and stores it; every later call
			// returns that same stored delegate.
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Entry point Java calls for getCurrentState on an object backed by a managed subclass; it
		/// returns the state as a JNI handle.
		/// </summary>
		static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the current JNI call, so the lookup
			// must neither keep nor free it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed state object becomes a new local reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-delegate cache, here for getDesiredState.
		/// </summary>
		private static Delegate cb_getDesiredState;
#pragma warning disable 0169
		static Delegate GetGetDesiredStateHandler ()
		{
			if (cb_getDesiredState == null)
				cb_getDesiredState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesiredState);
			return cb_getDesiredState;
		}

		/// <summary>
		/// Forwards getDesiredState from Java to the managed override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetDesiredState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DesiredState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSourceListener']]"
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0);

		/// <summary>
		/// Cache for the addListenerAsync delegate; it is filled on first request like the other
		/// caches.
		/// </summary>
		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
#pragma warning disable 0169
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
		}

		/// <summary>
		/// Resolves the source and the listener from their Java references and forwards to the
		/// managed override; nothing is returned to Java.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener's reference is also borrowed, not owned, so it stays valid only for the
			// length of this call unless the override keeps its own hold on the wrapper.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='asFrameSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource AsFrameSource ();

		/// <summary>
		/// Cache for the asFrameSource delegate.
		/// </summary>
		static Delegate cb_asFrameSource;
#pragma warning disable 0169
		static Delegate GetAsFrameSourceHandler ()
		{
			if (cb_asFrameSource == null)
				cb_asFrameSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameSource);
			return cb_asFrameSource;
		}

		/// <summary>
		/// Hands the override's frame source back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsFrameSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsFrameSource ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeSingleBitmapFrameDataCollection']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource? Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection? frames)
		{
			// Key for the static Java factory: its name plus a signature that takes the collection
			// and returns the frame source.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeFrameDataCollectionFrameSource;";
			JniArgumentValue* native_frames = stackalloc JniArgumentValue [1];
			// A null collection is sent as a zero handle, so Java receives null.
			native_frames [0] = new JniArgumentValue ((frames == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frames).Handle);
			// The factory returns a local reference, and TransferLocalRef lets the wrapper found
			// or made for it take over and release that reference; a null result from Java gives
			// null here.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource>(_members.StaticMethods.InvokeObjectMethod (__id, native_frames).Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSourceListener']]"
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0);

		/// <summary>
		/// Cache for the removeListenerAsync delegate.
		/// </summary>
		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
		}

		/// <summary>
		/// Mirrors the add-listener callback: both references are borrowed, and the call is
		/// forwarded to RemoveListenerAsync.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='setRepeatAsync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRepeatAsync", "(Z)V", "GetSetRepeatAsync_ZHandler")]
		public abstract void SetRepeatAsync (bool p0);

		/// <summary>
		/// Cache for the setRepeatAsync delegate; the (Z)V signature takes a Java boolean and
		/// returns nothing.
		/// </summary>
		static Delegate cb_setRepeatAsync_Z;
#pragma warning disable 0169
		static Delegate GetSetRepeatAsync_ZHandler ()
		{
			if (cb_setRepeatAsync_Z == null)
				cb_setRepeatAsync_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRepeatAsync_Z);
			return cb_setRepeatAsync_Z;
		}

		/// <summary>
		/// The boolean arrives already as a C# bool, so only the instance needs resolving; a Java
		/// call to setRepeatAsync(true) reaches SetRepeatAsync(true) on the override.
		/// </summary>
		static void n_SetRepeatAsync_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRepeatAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeFrameDataCollectionFrameSource']/method[@name='switchToDesiredStateAsyncAndroid' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
		[global::Android.Runtime.Register ("switchToDesiredStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToDesiredStateAsyncAndroid (global::Evsanix.DataCapture.Core.Source.FrameSourceState p0);

		/// <summary>
		/// Cache for the switchToDesiredStateAsyncAndroid delegate.
		/// </summary>
		static Delegate cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		static Delegate GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			if (cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// Resolves the target state from its borrowed reference and calls the override; the future
		/// it returns goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_SwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeFrameDataCollectionFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.FrameSourceState p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SwitchToDesiredStateAsyncAndroid (p0));
		}
#pragma warning restore 0169

	}
}
