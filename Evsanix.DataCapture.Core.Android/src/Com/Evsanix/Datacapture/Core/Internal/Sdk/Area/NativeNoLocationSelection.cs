/*
 * Binds a Java abstract class whose one abstract method, asLocationSelection, returns the instance
 * as a NativeLocationSelection. The binding runs in two directions. Java calls into a managed
 * override travel through a cached delegate, a handler that Register names, and the static
 * n_AsLocationSelection bridge. Managed calls on a Java-made object go through the invoker
 * subclass, which calls the Java method virtually. The static Create calls Java's create() and
 * wraps the local reference it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", DoNotGenerateAcw=true)]
	public abstract class NativeNoLocationSelection : global::Java.Lang.Object {
		/// <summary>
		/// Holds all JNI lookups for this type, which the Java class name given as a
		/// slash-separated string identifies.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", typeof (NativeNoLocationSelection));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		protected NativeNoLocationSelection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']/constructor[@name='NativeNoLocationSelection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeNoLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructed the object and is only activating
			// its managed peer, so no new Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java wrapper class instead of the
			// abstract base. SetHandle then takes ownership of the local reference before
			// FinishCreateInstance runs the Java no-argument constructor "()V".
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate for Java-to-managed calls of asLocationSelection is built on first request
		/// and reused on every later registration.
		/// </summary>
		static Delegate cb_asLocationSelection;

		/// <summary>
		/// The Register attribute on AsLocationSelection names this method, and the runtime calls
		/// it when a managed subclass overrides that method. This wires Java calls to
		/// n_AsLocationSelection.
		/// </summary>
		static Delegate GetAsLocationSelectionHandler ()
		{
			if (cb_asLocationSelection == null)
				cb_asLocationSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsLocationSelection);
			return cb_asLocationSelection;
		}

		static IntPtr n_AsLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the current JNI call, so
			// the wrapper must neither take nor release it.
			var __this = global::Java.Lang.Object.GetObject<NativeNoLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference that the Java caller
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AsLocationSelection ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection Create ()
		{
			// The id is the Java method name, a dot, then its JNI signature: no parameters,
			// returning a NativeNoLocationSelection.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;";
			try {
				// This is a static call with no arguments, so null is passed for the argument
				// pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// the reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// Managed code gets this concrete type when a Java object of the abstract class arrives
	/// without a managed subclass to wrap it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", DoNotGenerateAcw=true)]
	internal class NativeNoLocationSelectionInvoker : NativeNoLocationSelection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", typeof (NativeNoLocationSelectionInvoker));

		public NativeNoLocationSelectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ()
		{
			const string __id = "asLocationSelection.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
			try {
				// Dispatches virtually on the Java object, so whichever Java subclass it belongs
				// to produces the result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
