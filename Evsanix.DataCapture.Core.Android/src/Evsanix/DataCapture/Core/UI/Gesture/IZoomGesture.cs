/*
 * Declares the managed view of a Java zoom gesture: it registers and removes zoom listeners,
 * serializes itself to JSON, and can be driven in code to zoom in or out. Every method maps to a
 * Java method with the exact signature given in its Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
	[Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", "", "Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker")]
	public partial interface IZoomGesture : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The listener type must be the zoom listener; the JNI signature would not match a focus
		/// listener.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V", "GetAddListenerHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void AddListener (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener);

		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V", "GetRemoveListenerHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener);

		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker, Evsanix.DataCapture.Core.Android")]
		string ToJson ();

		/// <summary>
		/// Both trigger methods take no arguments and return nothing, so the zoom step size is left
		/// entirely to the Java side.
		/// </summary>
		[Register ("triggerZoomIn", "()V", "GetTriggerZoomInHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void TriggerZoomIn ();

		[Register ("triggerZoomOut", "()V", "GetTriggerZoomOutHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void TriggerZoomOut ();
	}
}
