/*
 * Wraps the sealed Java class NoLocationSelection. The public constructor creates a new Java
 * instance, and _impl and _locationSelectionImpl call Java methods that return objects of the
 * NativeNoLocationSelection and NativeLocationSelection types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NoLocationSelection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NoLocationSelection", DoNotGenerateAcw=true)]
	public sealed class NoLocationSelection : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class once for this type and caches method IDs used by every call
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NoLocationSelection", typeof (NoLocationSelection));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference when a Java instance reaches .NET; transfer decides who
		/// owns that reference.
		/// </summary>
		internal NoLocationSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NoLocationSelection']/constructor[@name='NoLocationSelection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NoLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object, takes over its local reference, then runs the
				// no-argument Java constructor. The handle has to be set before
				// FinishCreateInstance, which is given this wrapper.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NoLocationSelection']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;";
			try {
				// Nonvirtual call to this class's own Java method; through TransferLocalRef, the
				// new wrapper owns the returned local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NoLocationSelection']/method[@name='_locationSelectionImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_locationSelectionImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection _locationSelectionImpl ()
		{
			const string __id = "_locationSelectionImpl.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
			try {
				// Same pattern for _locationSelectionImpl; a Java null comes back as null despite
				// the ! operator.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
