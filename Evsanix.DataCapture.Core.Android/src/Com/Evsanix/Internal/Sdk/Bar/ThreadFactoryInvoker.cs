/*
 * Supplies a concrete managed peer that wraps a Java object of the registered ThreadFactory class
 * when the runtime needs one. It only provides the JNI member table and the peer type.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/class[@name='ThreadFactory']"
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/ThreadFactory", DoNotGenerateAcw=true)]
	internal class ThreadFactoryInvoker : global::Com.Evsanix.Internal.Sdk.Bar.ThreadFactory {

		public ThreadFactoryInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// One static member table shared by all instances, looked up by the Java class name given
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/ThreadFactory", typeof (ThreadFactoryInvoker));
		public  override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
