/*
 * Wraps the Java swipe-to-zoom gesture and exposes it as an IZoomGesture. Create makes a fresh
 * Java instance through its no-argument constructor. Every other member forwards directly to the
 * matching Java method through the shared peer-member table, using non-virtual calls, which is
 * safe because the class is sealed. Listener management, JSON export and programmatic zoom-in and
 * zoom-out all work this way. Object results come back as local references, which the wrappers
 * take over and release.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/SwipeToZoom", DoNotGenerateAcw=true)]
	public sealed class SwipeToZoom : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/SwipeToZoom", typeof (SwipeToZoom));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; the transfer flag decides
		/// whether this wrapper takes ownership of the reference.
		/// </summary>
		internal SwipeToZoom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static SwipeToZoom Create () { return new SwipeToZoom (); }

		/// <summary>
		/// The base constructor gets IntPtr.Zero, so no Java object is attached yet. The body then
		/// creates the Java instance and binds it to this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		internal unsafe SwipeToZoom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java object is already bound to this wrapper,
			// so a second instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The three steps must run in this order. StartCreateInstance allocates the Java
			// object. SetHandle takes over the returned local reference, so the wrapper owns it.
			// FinishCreateInstance then runs the Java constructor on the handle that is now
			// attached.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns an internal Java object held by this gesture. Taking the local reference with
		/// TransferLocalRef means the wrapper owns it and the JNI reference is not leaked.
		/// </summary>
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same pattern as _impl, for a second internal object exposed through the zoom-gesture
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("_zoomGestureImpl", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture _zoomGestureImpl ()
		{
			const string __id = "_zoomGestureImpl.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Registers a zoom listener on the Java side, and a null listener is passed as Java null;
		/// whether duplicates are allowed is decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V", "")]
		public unsafe void AddListener (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the managed listener alive until the Java call has finished with its raw
			// handle.
			global::System.GC.KeepAlive (listener);
		}

		[global::Android.Runtime.Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V", "")]
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// The returned Java string reference is converted to .NET and released through
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes no arguments; it only asks the Java gesture to zoom in, and TriggerZoomOut below
		/// is the matching zoom-out call.
		/// </summary>
		[global::Android.Runtime.Register ("triggerZoomIn", "()V", "")]
		public unsafe void TriggerZoomIn ()
		{
			const string __id = "triggerZoomIn.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("triggerZoomOut", "()V", "")]
		public unsafe void TriggerZoomOut ()
		{
			const string __id = "triggerZoomOut.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds a listener implementor bound to this instance, so zoom callbacks from Java can be
		/// raised on it.
		/// </summary>
		global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListenerImplementor __CreateIZoomGestureListenerImplementor ()
		{
			return new global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListenerImplementor (this);
		}
	}
}
