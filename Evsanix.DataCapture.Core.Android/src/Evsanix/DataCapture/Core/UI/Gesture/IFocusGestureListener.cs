/*
 * Callback interface that Java invokes when a focus gesture fires, passing the gesture that fired
 * and the point, with its unit, where it happened.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
	[Register ("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", "", "Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListenerInvoker")]
	public partial interface IFocusGestureListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The handler on the listener invoker is what lets a managed implementation receive this
		/// Java call.
		/// </summary>
		[Register ("onFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetOnFocusGestureHandler:Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnFocusGesture (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point);
	}
}
