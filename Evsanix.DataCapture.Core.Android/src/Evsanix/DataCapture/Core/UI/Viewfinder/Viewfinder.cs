/*
 * Declares IViewfinder, the .NET face of a Java viewfinder interface, and an invoker class that
 * wraps any Java object implementing it when no more specific managed class applies. The invoker
 * checks the handle's type before wrapping it, keeps a global reference to the object's runtime
 * class, and calls _viewfinderImpl through a method ID that it looks up once and then caches. For
 * calls coming from Java, it also provides a static delegate and callback that find the managed
 * peer and call its _viewfinderImpl.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;
using Java.Util;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
	/// <summary>
	/// <para>A viewfinder looks and behaves differently depending on the implementation. It's able to highlight barcode scanning areas to guide the user or to show the status of a barcode scanning session. A viewfinder is usually added to a <see cref="Evsanix.DataCapture.Core.UI.DataCaptureView" /> using the setViewfinder() method which accepts a <see cref="Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder" />.</para>
	/// </summary>
	/// <java-name>
	/// com.evsanix.datacapture.core.ui.viewfinder.Viewfinder
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", DoNotGenerateAcw=true)]
	public interface IViewfinder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='Viewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ();
	}

	/// <summary>
	/// Registered under the same Java interface name as IViewfinder, so that Java objects seen
	/// through that interface can be wrapped by this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", DoNotGenerateAcw=true)]
	internal class IViewfinderInvoker : global::Java.Lang.Object, IViewfinder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", typeof (IViewfinderInvoker));

		/// <summary>
		/// Handle of the Java interface type itself, used only in Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's own runtime class rather than the interface class. That field is
		/// set in the constructor and cleared on dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the handle to an IViewfinder wrapper; transfer decides who owns the reference.
		/// </summary>
		public static new IViewfinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.viewfinder.Viewfinder"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference first and zeroes the field, so a second Dispose does
		/// not delete the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to this object's Java class. It is owned by this instance and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Takes the object's class as a local reference, promotes it to a global one so it
		/// outlives this JNI frame, then frees the local reference.
		/// </summary>
		public IViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is static and shared by every instance. The method ID is per instance,
		/// because it is looked up on each object's own class.
		/// </summary>
		static Delegate cb__viewfinderImpl;
		IntPtr id__viewfinderImpl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='Viewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			// The ID is resolved on the first call only, then reused on later calls to this
			// instance.
			if (id__viewfinderImpl == IntPtr.Zero)
				id__viewfinderImpl = JNIEnv.GetMethodID (class_ref, "_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
			// Uses a virtual JNI call, so the object's own Java override runs. The result's local
			// reference is handed to the returned wrapper.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id__viewfinderImpl), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Creates the callback delegate on first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate Get_viewfinderImplHandler ()
		{
			if (cb__viewfinderImpl == null)
				cb__viewfinderImpl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__viewfinderImpl);
			return cb__viewfinderImpl;
		}

		/// <summary>
		/// Entry point for calls from Java. It gets the managed peer without taking ownership of
		/// the passed reference, calls _viewfinderImpl on it, and converts the result into a local
		/// JNI handle that Java receives as the return value.
		/// </summary>
		static IntPtr n__viewfinderImpl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._viewfinderImpl ());
		}

	}

}
