/*
 * Stands in for Java objects of this abstract class that have no managed subclass of their own. It
 * forwards IsLooping and ToJson straight to the Java methods on the wrapped object. It uses its
 * own members table, built for the invoker type, and ThresholdType reports that type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", DoNotGenerateAcw=true)]
	internal class NativeRectangularViewfinderAnimationInvoker : NativeRectangularViewfinderAnimation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", typeof (NativeRectangularViewfinderAnimationInvoker));

		/// <summary>
		/// Can only be built from an existing Java handle, so no new Java object is ever created
		/// through this type.
		/// </summary>
		public NativeRectangularViewfinderAnimationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe override bool IsLooping {
			[Register ("isLooping", "()Z", "GetIsLoopingHandler")]
			get {
				const string __id = "isLooping.()Z";
				// Calls Java isLooping on the wrapped object as a virtual call, so the Java
				// class's own implementation runs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderAnimation']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public unsafe override string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// Turns the returned Java string into a managed string and releases the local
			// reference that came with it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
