/*
 * Supplies a concrete managed peer that wraps a Java object of the registered LocalizerHandler
 * class when the runtime needs to hand one to managed code. It adds nothing beyond the JNI member
 * table and peer type that the base class needs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/class[@name='LocalizerHandler']"
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/LocalizerHandler", DoNotGenerateAcw=true)]
	internal class LocalizerHandlerInvoker : global::Com.Evsanix.Internal.Sdk.Bar.LocalizerHandler {

		public LocalizerHandlerInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// A single static table per class, built from the Java class name, so every wrapper
		/// instance resolves JNI members against the same Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/LocalizerHandler", typeof (LocalizerHandlerInvoker));
		public  override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
