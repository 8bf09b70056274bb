/*
 * Bridges a four-callback gesture listener between Java and C#. A C# subclass overrides OnTap,
 * OnDoubleTap, OnSwipeUp and OnSwipeDown. Each Java callback reaches its override through a
 * connector-named delegate getter and a static n_ method. The n_ method maps the raw handles to
 * managed peers and returns the override's bool to Java. The invoker class handles a
 * Java-implemented listener: each override forwards to the Java method of the same signature and
 * returns Java's bool unchanged. All lookups on either side go through a per-class _members table
 * keyed by "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", DoNotGenerateAcw=true)]
	public abstract class NativeGestureListener : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for this class. class_ref and the Threshold properties read the Java
		/// class handle and the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", typeof (NativeGestureListener));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle this binding targets, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this peer owns that
		/// reference or only borrows it.
		/// </summary>
		protected NativeGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/constructor[@name='NativeGestureListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle is bound to an existing Java object, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Uses the runtime type so that a C# subclass gets a Java instance whose callbacks
				// reach its overrides.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance because that step works on this
				// peer. The peer now owns the local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onDoubleTap. It is filled by the getter below, which the runtime
		/// finds through the connector name in the Register attribute.
		/// </summary>
		static Delegate? cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			// The delegate is built only on the first request and then reused. CreateDelegate adds
			// the runtime's exception handling for calls arriving from Java.
			if (cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		static bool n_OnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the caller's handles (DoNotTransfer) to find the C# object bound to this
			// Java listener.
			NativeGestureListener __this = global::Java.Lang.Object.GetObject<NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java point becomes a null managed Point, and the ! operator does not change
			// that.
			global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's bool is passed straight back to the Java caller.
			return __this.OnDoubleTap (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("onDoubleTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract bool OnDoubleTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0);

		/// <summary>
		/// Delegate cache for onSwipeDown. It is filled on first use by GetOnSwipeDownHandler.
		/// </summary>
		static Delegate? cb_onSwipeDown;
#pragma warning disable 0169
		static Delegate GetOnSwipeDownHandler ()
		{
			if (cb_onSwipeDown == null)
				cb_onSwipeDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeDown);
			return cb_onSwipeDown;
		}

		/// <summary>
		/// Has no argument handles because the Java method takes no parameters. Only the listener
		/// itself is resolved.
		/// </summary>
		static bool n_OnSwipeDown (IntPtr jnienv, IntPtr native__this)
		{
			NativeGestureListener __this = global::Java.Lang.Object.GetObject<NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result becomes the Java method's boolean return.
			return __this.OnSwipeDown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeDown' and count(parameter)=0]"
		[Register ("onSwipeDown", "()Z", "GetOnSwipeDownHandler")]
		public abstract bool OnSwipeDown ();

		/// <summary>
		/// Delegate cache for onSwipeUp, built once and reused like the others.
		/// </summary>
		static Delegate? cb_onSwipeUp;
#pragma warning disable 0169
		static Delegate GetOnSwipeUpHandler ()
		{
			if (cb_onSwipeUp == null)
				cb_onSwipeUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeUp);
			return cb_onSwipeUp;
		}

		/// <summary>
		/// Same flow as n_OnSwipeDown: resolve the listener and return the override's bool.
		/// </summary>
		static bool n_OnSwipeUp (IntPtr jnienv, IntPtr native__this)
		{
			NativeGestureListener __this = global::Java.Lang.Object.GetObject<NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSwipeUp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeUp' and count(parameter)=0]"
		[Register ("onSwipeUp", "()Z", "GetOnSwipeUpHandler")]
		public abstract bool OnSwipeUp ();

		/// <summary>
		/// Delegate cache for onTap. It is filled the same way as the double-tap cache.
		/// </summary>
		static Delegate? cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		/// <summary>
		/// Maps the listener and point handles to managed peers without taking ownership, then
		/// returns OnTap's result to Java.
		/// </summary>
		static bool n_OnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeGestureListener __this = global::Java.Lang.Object.GetObject<NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnTap (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("onTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract bool OnTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", DoNotGenerateAcw=true)]
	internal class NativeGestureListenerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener {

		/// <summary>
		/// Used by the runtime to wrap a Java listener that was not created from a C# subclass.
		/// </summary>
		public NativeGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own lookup table, keyed to the invoker type. Its "name.signature" ids must match
		/// the Java declarations.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", typeof (NativeGestureListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("onDoubleTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public override unsafe bool OnDoubleTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0)
		{
			const string __id = "onDoubleTap.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Makes a virtual boolean call, so the Java object's own onDoubleTap runs and its
				// result is returned as is.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until Java returns, so its reference is not released during
				// the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeDown' and count(parameter)=0]"
		[Register ("onSwipeDown", "()Z", "GetOnSwipeDownHandler")]
		public override unsafe bool OnSwipeDown ()
		{
			const string __id = "onSwipeDown.()Z";
			try {
				// Has no arguments, so null is passed for the argument buffer and nothing needs to
				// be kept alive.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeUp' and count(parameter)=0]"
		[Register ("onSwipeUp", "()Z", "GetOnSwipeUpHandler")]
		public override unsafe bool OnSwipeUp ()
		{
			const string __id = "onSwipeUp.()Z";
			try {
				// Same as OnSwipeDown, but for the onSwipeUp signature.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("onTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public override unsafe bool OnTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0)
		{
			const string __id = "onTap.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent as a zero handle when p0 is null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java implementation's boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the point's Java reference valid until the call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
