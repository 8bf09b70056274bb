/*
 * Binds an abstract Java frame source class so .NET code can hold Java instances of it and derive
 * from it. NativeFrameSource holds the JNI lookup state and a no-argument constructor that creates
 * the Java object. NativeFrameSourceInvoker is a concrete class the runtime can instantiate when
 * Java hands over an instance that has no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSource']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSource", DoNotGenerateAcw=true)]
	public abstract class NativeFrameSource : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSource", typeof (NativeFrameSource));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object; no Java constructor runs on this path.
		/// </summary>
		protected NativeFrameSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFrameSource']/constructor[@name='NativeFrameSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFrameSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java built
			// it first and is activating this managed peer. Creating another object here would
			// duplicate it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass have its own Java class instantiated
			// instead of the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is adopted before FinishCreateInstance runs the Java ()V constructor.
			// Java calls made during construction can then reach this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Registered under the same Java class as the abstract type, so it can wrap any handle of that
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSource", DoNotGenerateAcw=true)]
	internal class NativeFrameSourceInvoker : NativeFrameSource {

		public NativeFrameSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFrameSource", typeof (NativeFrameSourceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's own type, so the base class treats calls on it as calls on the
		/// exact binding type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
