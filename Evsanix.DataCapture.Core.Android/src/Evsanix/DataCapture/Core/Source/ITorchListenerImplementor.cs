/*
 * Bridges the Java torch listener callback to a .NET event. The constructor creates the Java
 * object through JNI and stores the sender. OnTorchStateChanged wraps the state in TorchEventArgs
 * and raises Handler with that sender, but only when a handler is set.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;



namespace Evsanix.DataCapture.Core.Source
{
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/source/TorchListenerImplementor")]
	internal sealed class ITorchListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.ITorchListener {

		/// <summary>
		/// Returns true when Handler is null, meaning no subscriber would receive the callback.
		/// </summary>
		internal static bool __IsEmpty (ITorchListenerImplementor value)
		{
			return value.Handler == null;
		}

		object sender;

		/// <summary>
		/// Creates the Java object through its no-argument constructor and completes it before
		/// storing the sender.
		/// </summary>
		public ITorchListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/source/TorchListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Evsanix.DataCapture.Core.Source.TorchEventArgs> Handler;

		public void OnTorchStateChanged (global::Evsanix.DataCapture.Core.Source.TorchState state)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Evsanix.DataCapture.Core.Source.TorchEventArgs (state));
		}

	}
}

#pragma warning restore 1591
