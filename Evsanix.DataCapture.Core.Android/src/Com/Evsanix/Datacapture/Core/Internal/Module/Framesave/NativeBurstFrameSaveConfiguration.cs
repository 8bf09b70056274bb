/*
 * Binds a Java class so managed code can create it, subclass it or wrap existing instances of it.
 * The abstract type and its invoker each keep a JniPeerMembers table naming the same Java class,
 * and every property below reads its type's table, so all JNI lookups reach that one class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveConfiguration']"
	[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration", DoNotGenerateAcw=true)]
	public abstract partial class NativeBurstFrameSaveConfiguration : global::Java.Lang.Object {
		
		/// <summary>
		/// Returns the JNI class handle held by _members; new hides Java.Lang.Object's class_ref so
		/// code in this assembly gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares the runtime type against this handle and ThresholdType to tell
		/// an exact instance of the bound type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT used by Xamarin.Android. Instead this type is used as an interface.
		// Thus instances are *invalid* as they refer to JNI type value instead of Object subclass type.
		protected NativeBurstFrameSaveConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration", typeof (NativeBurstFrameSaveConfiguration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveConfiguration']/constructor[@name='NativeBurstFrameSaveConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBurstFrameSaveConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java code
			// constructs a managed subclass, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than this class, so a managed subclass gets its own
			// Java peer; the handle must be set before FinishCreateInstance runs the Java
			// constructor on this.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration", DoNotGenerateAcw=true)]
	internal partial class NativeBurstFrameSaveConfigurationInvoker : NativeBurstFrameSaveConfiguration {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type, so members reached through a wrapped Java instance resolve
		/// against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration", typeof (NativeBurstFrameSaveConfigurationInvoker));

		public NativeBurstFrameSaveConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	}
}
