/*
 * Declares the managed view of a Java focus gesture: listeners can be attached and detached, it
 * can serialize itself to a JSON string, and focus can be triggered at a point. Each method's
 * Register attribute gives the Java name and signature plus a handler on the invoker type, which
 * connects a managed implementation to Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
	[Register ("com/evsanix/datacapture/core/ui/gesture/FocusGesture", "", "Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureInvoker")]
	public partial interface IFocusGesture : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The listener is passed to Java as its Java peer; removal goes through the matching
		/// removeListener signature.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "GetAddListenerHandler:Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void AddListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener);

		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "GetRemoveListenerHandler:Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener);

		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureInvoker, Evsanix.DataCapture.Core.Android")]
		string ToJson ();

		/// <summary>
		/// The point carries its own unit, so callers do not have to convert it before triggering
		/// focus.
		/// </summary>
		[Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocusHandler:Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureInvoker, Evsanix.DataCapture.Core.Android")]
		void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point);
	}
}
