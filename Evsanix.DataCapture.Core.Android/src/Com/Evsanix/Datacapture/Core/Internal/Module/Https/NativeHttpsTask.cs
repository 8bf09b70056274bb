/*
 * Binds a Java task object with an identifier, progress, request, response, error and state, plus
 * start and cancel operations, and carries calls in both directions. When a managed subclass
 * overrides a member, Java reaches it through the connector named in the Register attribute: the
 * runtime calls a Get…Handler method, which builds and caches a delegate over an n_ method, and
 * that method finds the managed peer and calls the override. When Java hands over an instance with
 * no managed peer, NativeHttpsTaskInvoker wraps it, and each of its overrides calls the Java
 * method through its own JniPeerMembers table. No order among start, cancel and the getters is
 * checked in this code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']"
	[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTask", DoNotGenerateAcw=true)]
	public abstract partial class NativeHttpsTask : global::Java.Lang.Object {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getError' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsError Error {
			// The third argument names the static connector method below that supplies the
			// delegate Java uses to call a managed override; renaming either side without the
			// other breaks that dispatch.
			[global::Android.Runtime.Register ("getError", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsError;", "GetGetErrorHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getId' and count(parameter)=0]"
		public abstract int Id {
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getProgress' and count(parameter)=0]"
		public abstract float Progress {
			// The JNI signature ()F is a 32-bit float, matching the float property type.
			[global::Android.Runtime.Register ("getProgress", "()F", "GetGetProgressHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getRequest' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest Request {
			[global::Android.Runtime.Register ("getRequest", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;", "GetGetRequestHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getResponse' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsResponse Response {
			[global::Android.Runtime.Register ("getResponse", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsResponse;", "GetGetResponseHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getState' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState State {
			[global::Android.Runtime.Register ("getState", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", "GetGetStateHandler")]
			get;
		}
		
		/// <summary>
		/// Same JNI class handle that JniPeerMembers exposes; hides Java.Lang.Object's class_ref so
		/// code in this assembly gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares against this handle and ThresholdType to tell an exact
		/// instance of the bound type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT used by Xamarin.Android. Instead this type is used as an interface.
		// Thus instances are *invalid* as they refer to JNI type value instead of Object subclass type.
		protected NativeHttpsTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTask", typeof (NativeHttpsTask));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/constructor[@name='NativeHttpsTask' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeHttpsTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java code
			// constructs a managed subclass, so creating another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// because that call passes this.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		/// <summary>
		/// Cached connector delegate, built on the first request and returned on every later one.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by the name given in the Register attribute on Error, which is why nothing
		/// in C# calls it.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			// JNINativeWrapper adds the runtime's exception handling around n_GetError, so a
			// managed exception in the override is handed back to Java rather than unwinding
			// through native frames.
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Entry point Java calls with its JNI environment and the receiving object; the return
		/// value is a JNI object reference.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call frame; the
			// lookup yields the managed object paired with it, whose Error override is then read.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference, so the managed result keeps its
			// own handle.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169
		
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Id crosses JNI as a plain int, so no handle conversion is needed, unlike the
		/// object-returning getters.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169
		
		static Delegate cb_getProgress;
#pragma warning disable 0169
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetProgress);
			return cb_getProgress;
		}

		/// <summary>
		/// Progress is returned to Java as a float directly; nothing here clamps or checks its
		/// range.
		/// </summary>
		static float n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Progress;
		}
#pragma warning restore 0169
		
		static Delegate cb_getRequest;
#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequest);
			return cb_getRequest;
		}

		/// <summary>
		/// Same path as n_GetError: peer lookup, managed Request read, fresh local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}
#pragma warning restore 0169
		
		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
			return cb_getResponse;
		}

		/// <summary>
		/// Same path as n_GetError, reading the managed Response.
		/// </summary>
		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Response);
		}
#pragma warning restore 0169
		
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// The state crosses as a reference to the Java enum object that the returned
		/// NativeHttpsTaskState wraps.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cancel and Start are plain methods, so their connectors are named by the Register
		/// attribute on each abstract method rather than on a property getter.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Void connector: Java gets no value back, only the effects of the managed Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public abstract void Cancel ();
		
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Runs the managed Start on the peer found for the Java receiver; an exception it throws
		/// goes back through the wrapper built in GetStartHandler.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();
		
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTask", DoNotGenerateAcw=true)]
	internal partial class NativeHttpsTaskInvoker : NativeHttpsTask {

		/// <summary>
		/// Invoker calls look their methods up in this table, which is keyed to the invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Names the same Java class as the abstract type but pairs it with the invoker, so wrapped
		/// instances resolve their methods here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTask", typeof (NativeHttpsTaskInvoker));

		/// <summary>
		/// Used by the runtime to wrap a Java object that arrives with no managed peer; transfer
		/// says whether the wrapper takes ownership of the passed reference.
		/// </summary>
		public NativeHttpsTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getError' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsError;", "GetGetErrorHandler")]
			get {
				// Member key in name.signature form, the format the InstanceMethods table looks
				// methods up by.
				const string __id = "getError.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsError;";
			
				// Abstract dispatch calls getError virtually on the Java object, so the Java
				// class's own implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the returned local reference and free
				// it while returning a managed wrapper for the Java error object.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getId' and count(parameter)=0]"
		public override unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
			
				// A primitive result needs no wrapping or reference cleanup.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getProgress' and count(parameter)=0]"
		public override unsafe float Progress {
			[global::Android.Runtime.Register ("getProgress", "()F", "GetGetProgressHandler")]
			get {
				const string __id = "getProgress.()F";
			
				// Float result returned directly, with no wrapping or reference cleanup.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getRequest' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest Request {
			[global::Android.Runtime.Register ("getRequest", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;", "GetGetRequestHandler")]
			get {
				const string __id = "getRequest.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;";
			
				// Same pattern as Error: virtual call, then the local reference is handed to
				// GetObject.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getResponse' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsResponse Response {
			[global::Android.Runtime.Register ("getResponse", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsResponse;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsResponse;";
			
				// Same pattern as Error, wrapping the Java response object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='getState' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState State {
			[global::Android.Runtime.Register ("getState", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;";
			
				// Wraps the returned Java enum constant as a NativeHttpsTaskState.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public override unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
		
			// Calls Java cancel on this object; the invoker has no logic of its own, so the Java
			// implementation decides what cancelling does.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTask']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public override unsafe void Start ()
		{
			const string __id = "start.()V";
		
			// Calls Java start virtually; as with cancel, the behaviour, including what repeated
			// calls do, lives in the Java implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
