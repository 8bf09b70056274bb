/*
 * Gives Java and managed code one abstract feedback type with three no-argument operations: emit,
 * onFreeResources and onLoadResources. Managed subclasses implement the abstract methods; when
 * Java calls one of them on such an object, the matching static n_ method is reached through a
 * delegate built by its Get...Handler method, finds the managed peer and calls the override.
 * NativeFeedbackInvoker covers the other direction, wrapping a Java object that has no managed
 * subclass and forwarding each abstract method to Java. The public constructor creates the Java
 * object for a new managed instance, while the protected one adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback", DoNotGenerateAcw=true)]
	public abstract class NativeFeedback : global::Java.Lang.Object {

		/// <summary>
		/// Caches lookups for the Java class; the invoker below keeps its own table for the same
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback", typeof (NativeFeedback));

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
		/// Used when the runtime wraps an existing Java object for a managed subclass; no Java
		/// object is created.
		/// </summary>
		protected NativeFeedback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_emit;

		static Delegate GetEmitHandler ()
		{
			// The Register attribute on Emit names this method; ??= builds the delegate on the
			// first request and returns the cached one afterwards.
			return cb_emit ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Emit));
		}

		static void n_Emit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be
			// released here; the null-forgiving operator assumes a managed peer exists for it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Emit is abstract, so this virtual call runs the managed subclass's override.
			__this.Emit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='emit' and count(parameter)=0]"
		[Register ("emit", "()V", "GetEmitHandler")]
		public abstract void Emit ();

		static Delegate? cb_onFreeResources;

		static Delegate GetOnFreeResourcesHandler ()
		{
			// Same pattern as GetEmitHandler: built once, then reused.
			return cb_onFreeResources ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFreeResources));
		}

		static void n_OnFreeResources (IntPtr jnienv, IntPtr native__this)
		{
			// The caller still owns the reference, so it is borrowed, not taken over.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFreeResources ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='onFreeResources' and count(parameter)=0]"
		[Register ("onFreeResources", "()V", "GetOnFreeResourcesHandler")]
		public abstract void OnFreeResources ();

		static Delegate? cb_onLoadResources;

		static Delegate GetOnLoadResourcesHandler ()
		{
			// Built on first request and cached in cb_onLoadResources.
			return cb_onLoadResources ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnLoadResources));
		}

		static void n_OnLoadResources (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the existing peer without taking over the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadResources ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='onLoadResources' and count(parameter)=0]"
		[Register ("onLoadResources", "()V", "GetOnLoadResourcesHandler")]
		public abstract void OnLoadResources ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/constructor[@name='NativeFeedback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFeedback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime is building this wrapper for a Java object that
			// already exists, so a second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() passes the actual subclass, so the Java object created matches that
			// subclass rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before the Java constructor runs, so calls back into managed code
			// during construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Wraps Java feedback objects whose class has no managed subclass; each override forwards to
	/// Java instead of running managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback", DoNotGenerateAcw=true)]
	internal class NativeFeedbackInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback", typeof (NativeFeedbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; the runtime picks this type when the abstract class
		/// cannot be instantiated directly.
		/// </summary>
		public NativeFeedbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='emit' and count(parameter)=0]"
		[Register ("emit", "()V", "GetEmitHandler")]
		public override unsafe void Emit ()
		{
			const string __id = "emit.()V";
			// The abstract call form dispatches on the Java object's class, so the Java
			// implementation of emit runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='onFreeResources' and count(parameter)=0]"
		[Register ("onFreeResources", "()V", "GetOnFreeResourcesHandler")]
		public override unsafe void OnFreeResources ()
		{
			const string __id = "onFreeResources.()V";
			// Forwards to Java with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeedback']/method[@name='onLoadResources' and count(parameter)=0]"
		[Register ("onLoadResources", "()V", "GetOnLoadResourcesHandler")]
		public override unsafe void OnLoadResources ()
		{
			const string __id = "onLoadResources.()V";
			// Forwards to Java in the same way as Emit.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
