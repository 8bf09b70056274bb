/*
 * Wraps a Java viewfinder class whose only instance operation is converting itself to a
 * NativeViewfinder. A managed subclass receives Java's asViewfinder calls through n_AsViewfinder,
 * whose delegate is built once and cached in cb_asViewfinder. Java instances with no managed
 * subclass are handled by NativeNoViewfinderInvoker, which calls asViewfinder over JNI. Create
 * obtains an instance from a static Java factory and takes over the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeNoViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder", DoNotGenerateAcw=true)]
	public abstract partial class NativeNoViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for asViewfinder; it stays null until Java first asks for the handler.
		/// </summary>
		static Delegate cb_asViewfinder;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Java entry point for asViewfinder on a managed subclass. The this-handle is borrowed,
		/// and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeNoViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Java class lookup used by class_ref, the default constructor and Create.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder", typeof (NativeNoViewfinder));
		/// <summary>
		/// Hides the base class_ref so it yields this Java class's handle.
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
		/// The class handle and ThresholdType let the base class tell an instance of exactly this
		/// type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected NativeNoViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeNoViewfinder']/constructor[@name='NativeNoViewfinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeNoViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle was already attached during base
			// construction.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction resolve to this peer. The finally block is empty.
			try {
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeNoViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeNoViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeNoViewfinder Create ()
		{
			 // Static factory call with no arguments.
			 JniObjectReference o = _members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder;",  null);
			// Takes over the returned local reference. A plain Java instance is wrapped by a
			// concrete type, since this class is abstract.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeNoViewfinder>(o.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder", DoNotGenerateAcw=true)]
	internal partial class NativeNoViewfinderInvoker : NativeNoViewfinder {

		/// <summary>
		/// Wraps an existing Java instance that has no managed subclass.
		/// </summary>
		public NativeNoViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The lookup is keyed on the invoker type, using the same Java class name as the abstract
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder", typeof (NativeNoViewfinderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker type, so the base class treats invoker instances as plain Java
		/// objects.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Calls asViewfinder by virtual dispatch on the Java object.
		/// </summary>
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
		// The resulting wrapper takes over the local reference Java returned.
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder __rm =global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
