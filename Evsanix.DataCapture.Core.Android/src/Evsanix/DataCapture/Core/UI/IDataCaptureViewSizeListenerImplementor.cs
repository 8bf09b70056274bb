/*
 * Turns the Java view-size listener callback into a standard .NET event. The implementor is a
 * Java-visible object whose OnSizeChanged packs the view, width, height and screen rotation into
 * an immutable event args object and raises the Handler delegate, using the sender it was given at
 * construction.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI
{
	public class DataCaptureViewSizeEventArgs : global::System.EventArgs
	{
		public DataCaptureViewSizeEventArgs (DataCaptureView view, int width, int height, int screenRotation)
		{
			View = view;
			Width = width;
			Height = height;
			ScreenRotation = screenRotation;
		}

		public DataCaptureView View { get; }
		public int Width { get; }
		public int Height { get; }
		public int ScreenRotation { get; }
	}

	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/ui/DataCaptureViewSizeListenerImplementor")]
	internal sealed class IDataCaptureViewSizeListenerImplementor : global::Java.Lang.Object, IDataCaptureViewSizeListener {

		/// <summary>
		/// True when no handler remains attached, which lets a caller decide whether this
		/// implementor still has subscribers.
		/// </summary>
		internal static bool __IsEmpty (IDataCaptureViewSizeListenerImplementor value)
		{
			return value.Handler == null;
		}

		/// <summary>
		/// The object reported as the sender of every event; it is fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer of the implementor class through its no-argument constructor and
		/// takes ownership of the returned local reference.
		/// </summary>
		public IDataCaptureViewSizeListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/ui/DataCaptureViewSizeListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<DataCaptureViewSizeEventArgs> Handler;

		public void OnSizeChanged (DataCaptureView view, int width, int height, int screenRotation)
		{
			// Copying the delegate first means a handler removed by another thread between the
			// check and the call cannot cause a null call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DataCaptureViewSizeEventArgs (view, width, height, screenRotation));
		}
	}
}
