/*
 * Exposes a Java abstract type with one string-returning method to .NET in both directions. When
 * Java calls toJson on an object backed by a managed subclass, the runtime gets a cached delegate
 * to n_ToJson from GetToJsonHandler. That callback finds the managed peer for the Java object and
 * turns its ToJson result into a Java string. Java objects whose class has no managed subclass are
 * wrapped as NativeZoomGestureInvoker, whose ToJson calls back into Java. Each type reaches JNI
 * through its own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", DoNotGenerateAcw=true)]
	public abstract class NativeZoomGesture : global::Java.Lang.Object {
		/// <summary>
		/// Delegate cache filled on the first handler request, so the same wrapped delegate is
		/// handed out afterwards.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-to-managed path for toJson: the receiver handle is borrowed, so nothing is released
		/// here, and the returned string becomes a new Java local reference for the caller.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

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

		protected NativeZoomGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']/constructor[@name='NativeZoomGesture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeZoomGesture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java is already constructing this object and is only activating
			// its managed peer, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the runtime type, so a managed subclass gets its
				// own Java class, adopts the local reference, then runs the Java no-argument
				// constructor.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", typeof (NativeZoomGesture));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", DoNotGenerateAcw=true)]
	internal class NativeZoomGestureInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture {

		public NativeZoomGestureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", typeof (NativeZoomGestureInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public unsafe override string ToJson ()
		{
			// Virtual Java call to toJson; TransferLocalRef lets GetString release the returned
			// reference after reading it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
