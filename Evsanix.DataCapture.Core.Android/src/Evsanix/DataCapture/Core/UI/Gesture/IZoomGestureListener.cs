/*
 * Callback interface that receives zoom-in and zoom-out notifications from Java, with the gesture
 * that raised each one passed along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
	[Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", "", "Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListenerInvoker")]
	public partial interface IZoomGestureListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Zoom in and zoom out are separate callbacks, so an implementation has to handle both;
		/// neither carries an amount.
		/// </summary>
		[Register ("onZoomInGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "GetOnZoomInGestureHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnZoomInGesture (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture zoomGesture);

		[Register ("onZoomOutGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "GetOnZoomOutGestureHandler:Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnZoomOutGesture (global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture zoomGesture);
	}
}
