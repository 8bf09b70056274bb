/*
 * Turns Java listener callbacks into .NET events. Constructing it creates a matching Java object
 * through JNI and remembers the sender. Each On method is reached from the corresponding Java
 * callback. It raises its own handler field with a fresh event-args object built from the
 * callback's arguments. The four handler fields are independent, so a callback whose field is null
 * is dropped without effect, and __IsEmpty reports when all four are null.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;



namespace Evsanix.DataCapture.Core.Source
{
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/source/FrameSourceListenerImplementor")]
	internal sealed class IFrameSourceListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.IFrameSourceListener {

		/// <summary>
		/// Returns true only when all four handler fields are null, that is, when no callback would
		/// reach any subscriber.
		/// </summary>
		internal static bool __IsEmpty (IFrameSourceListenerImplementor value)
		{
			return value.OnFrameOutputHandler == null && value.OnObservationStartedHandler == null && value.OnObservationStoppedHandler == null && value.OnStateChangedHandler == null;
		}

		/// <summary>
		/// Passed as the sender of every event this object raises, instead of the implementor
		/// itself.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java instance is created through its no-argument constructor, and ownership of the
		/// returned local reference passes to the base object. FinishCreateInstance then completes
		/// construction on the resulting handle before the sender is stored.
		/// </summary>
		public IFrameSourceListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/source/FrameSourceListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Evsanix.DataCapture.Core.Source.FrameOutputEventArgs> OnFrameOutputHandler;

		public void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			// Copying the field first means a handler removed between the null check and the call
			// cannot cause a call through null.
			var __h = OnFrameOutputHandler;
			if (__h != null)
				__h (sender, new global::Evsanix.DataCapture.Core.Source.FrameOutputEventArgs (source, frame));
		}

		public global::System.EventHandler<global::Evsanix.DataCapture.Core.Source.ObservationStartedEventArgs> OnObservationStartedHandler;

		public void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			var __h = OnObservationStartedHandler;
			if (__h != null)
				__h (sender, new global::Evsanix.DataCapture.Core.Source.ObservationStartedEventArgs (source));
		}

		public global::System.EventHandler<global::Evsanix.DataCapture.Core.Source.ObservationStoppedEventArgs> OnObservationStoppedHandler;

		public void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			var __h = OnObservationStoppedHandler;
			if (__h != null)
				__h (sender, new global::Evsanix.DataCapture.Core.Source.ObservationStoppedEventArgs (source));
		}

		public global::System.EventHandler<global::Evsanix.DataCapture.Core.Source.StateChangedEventArgs> OnStateChangedHandler;

		public void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Source.FrameSourceState newState)
		{
			var __h = OnStateChangedHandler;
			if (__h != null)
				__h (sender, new global::Evsanix.DataCapture.Core.Source.StateChangedEventArgs (source, newState));
		}

	}
}

#pragma warning restore 1591
