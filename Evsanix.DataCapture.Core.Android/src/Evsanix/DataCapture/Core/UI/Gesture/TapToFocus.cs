/*
 * Wraps the Java tap-to-focus gesture and exposes it as an IFocusGesture. Create builds a new Java
 * instance through the no-argument constructor. Listener registration, JSON export and
 * TriggerFocus each forward to the same-named Java method with a non-virtual call, which the
 * sealed class allows. Listeners added here receive the gesture and a PointWithUnit, the same pair
 * that the listener invoker forwards and that FocusGestureEventArgs holds. Object results returned
 * from Java are local references that the wrapper takes ownership of.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/TapToFocus", DoNotGenerateAcw=true)]
	public sealed class TapToFocus : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/TapToFocus", typeof (TapToFocus));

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
		/// Wraps an existing Java tap-to-focus object without creating a new one; ownership of the
		/// reference follows the transfer flag.
		/// </summary>
		internal TapToFocus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static TapToFocus Create () { return new TapToFocus (); }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		internal unsafe TapToFocus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object already exists and is bound here,
			// so creating another would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The sequence matters. The Java object is allocated first, the wrapper then takes
			// ownership of its local reference, and only then does the Java no-argument
			// constructor run on that handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns the internal focus-gesture object from Java; TransferLocalRef hands the local
		/// reference to the new wrapper, so the wrapper frees it.
		/// </summary>
		[global::Android.Runtime.Register ("_focusGestureImpl", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture _focusGestureImpl ()
		{
			const string __id = "_focusGestureImpl.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same pattern for the internal tap-to-focus object returned by _impl.
		/// </summary>
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "")]
		public unsafe void AddListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes IntPtr.Zero, so Java sees null. Duplicate and null handling
			// is up to the Java method.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Prevents the listener wrapper from being collected while Java is still using the
			// handle taken from it.
			global::System.GC.KeepAlive (listener);
		}

		[global::Android.Runtime.Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "")]
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Mirror of AddListener. It passes the same handle so Java can match the listener it
			// registered before.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (listener);
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The local reference to the JSON string is converted to a .NET string and released in
			// the same call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point)
		{
			// Asks the Java gesture to focus at the given point, exactly as if that point had been
			// tapped.
			const string __id = "triggerFocus.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// The point's handle was copied into the argument array, so the point is kept
			// reachable until the Java call returns.
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// Creates a focus-listener implementor whose sender is this gesture, so Java focus
		/// callbacks can be raised on it.
		/// </summary>
		global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListenerImplementor __CreateIFocusGestureListenerImplementor ()
		{
			return new global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListenerImplementor (this);
		}
	}
}
