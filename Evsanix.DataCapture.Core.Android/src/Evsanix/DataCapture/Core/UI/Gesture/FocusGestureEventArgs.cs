/*
 * Carries the two values a focus gesture hands to its listeners, the gesture that fired and the
 * point it reported, as plain .NET event arguments.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;
	using Evsanix.DataCapture.Core.Common.Geometry;

	#region "Event and Listener Args classes"
	public class FocusGestureEventArgs : global::System.EventArgs
	{
		global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture;
		global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point;

		/// <summary>
		/// Both values are stored as given, with no null check, and are exposed only through the
		/// read-only properties below, so they cannot change after construction.
		/// </summary>
		public FocusGestureEventArgs (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point)
		{
			this.focusGesture = focusGesture;
			this.point = point;
		}

		public global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture FocusGesture {
			get { return focusGesture; }
		}

		public global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit Point {
			get { return point; }
		}
	}
	#endregion
}
