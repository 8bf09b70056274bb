/*
 * Binds a Java abstract class with two abstract members: a radius getter returning a FloatWithUnit
 * and asLocationSelection. Each member has a cached delegate, a handler that Register names, and a
 * static n_ bridge. Together these let Java call overrides written in managed code. The invoker
 * subclass covers the other direction, calling both members virtually on Java objects. The static
 * Create passes a radius to Java's create(FloatWithUnit) and wraps the returned object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection", DoNotGenerateAcw=true)]
	public abstract class NativeRadiusLocationSelection : global::Java.Lang.Object {
		/// <summary>
		/// Every instance, static and JNI class lookup for this type resolves through this table,
		/// which is keyed to the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection", typeof (NativeRadiusLocationSelection));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoker does not override ThresholdClass, so this class handle is shared by both
		/// managed types.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected NativeRadiusLocationSelection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/constructor[@name='NativeRadiusLocationSelection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeRadiusLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object and is activating this
			// managed peer, so the Java constructor must not run again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps, and the order matters. First a Java object of the
			// runtime type is allocated, then the handle is attached, then FinishCreateInstance
			// runs the constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate is built lazily in GetGetRadiusHandler and cached for later registrations.
		/// </summary>
		static Delegate cb_getRadius;

		/// <summary>
		/// The getter's Register attribute names this method; it connects Java calls of getRadius
		/// on a managed subclass to n_GetRadius.
		/// </summary>
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadius);
			return cb_getRadius;
		}

		static IntPtr n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the caller's this reference without taking ownership, because JNI releases it
			// when the call returns.
			var __this = global::Java.Lang.Object.GetObject<NativeRadiusLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed override of Radius and hands Java a new local reference to the
			// FloatWithUnit object.
			return JNIEnv.ToLocalJniHandle (__this.Radius);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/method[@name='getRadius' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Radius {
			// Register sits on the getter because Java exposes the value as the method getRadius,
			// not as a field.
			[Register ("getRadius", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetRadiusHandler")]
			get;
		}

		/// <summary>
		/// Cached in the same way as cb_getRadius, but for asLocationSelection.
		/// </summary>
		static Delegate cb_asLocationSelection;

		static Delegate GetAsLocationSelectionHandler ()
		{
			if (cb_asLocationSelection == null)
				cb_asLocationSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsLocationSelection);
			return cb_asLocationSelection;
		}

		/// <summary>
		/// Same bridge pattern as n_GetRadius: it wraps this without ownership, calls the managed
		/// override, and returns a new local reference.
		/// </summary>
		static IntPtr n_AsLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeRadiusLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsLocationSelection ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRadiusLocationSelection Create (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit radius)
		{
			// The id is the Java method create with one FloatWithUnit parameter, returning
			// NativeRadiusLocationSelection.
			const string __id = "create.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection;";
			try {
				// Allocates one argument slot on the stack; stackalloc is the reason the method is
				// marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null radius is sent to Java as a null reference instead of being dereferenced
				// for its handle.
				__args [0] = new JniArgumentValue ((radius == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radius).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper own and release the local reference that the
				// static call returns.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRadiusLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps Java objects of this class that reach managed code without a managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection", DoNotGenerateAcw=true)]
	internal class NativeRadiusLocationSelectionInvoker : NativeRadiusLocationSelection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeRadiusLocationSelection", typeof (NativeRadiusLocationSelectionInvoker));

		public NativeRadiusLocationSelectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/method[@name='getRadius' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Radius {
			[Register ("getRadius", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				try {
					// Dispatches getRadius virtually on the Java object, so the Java subclass's
					// implementation supplies the radius.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRadiusLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ()
		{
			const string __id = "asLocationSelection.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
			try {
				// Returns the Java object's own asLocationSelection result, with the wrapper
				// owning the returned reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
