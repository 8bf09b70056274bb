/*
 * Wraps a Java animation setting for rectangular viewfinders; the only state exposed here is
 * whether it loops. The public constructor creates the Java object with that flag. Looping reads
 * the flag back by calling the Java isLooping method on each access, and ToJson asks the Java
 * object for its JSON text. Unlike the viewfinder classes, it does not implement IViewfinder and
 * is built with new rather than a Create factory.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
	/// <summary>
	/// <para>The animation used for the <see cref="Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Animated" /> style. It also allows to define the color and the length of the line of the viewfinder during the animation.</para>
	/// </summary>
	/// <java-name>
	/// com.evsanix.datacapture.core.ui.viewfinder.RectangularViewfinderAnimation
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", DoNotGenerateAcw=true)]
	public sealed class RectangularViewfinderAnimation : global::Java.Lang.Object {
		/// <summary>
		/// Static member table for the Java animation class, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", typeof (RectangularViewfinderAnimation));

		/// <summary>
		/// Public read-only face of the internal IsLooping property. No value is stored in managed
		/// memory, so each read is a JNI call.
		/// </summary>
		public bool Looping {
			get {
				return IsLooping;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java animation object, for example one returned from Java. Ownership
		/// follows the transfer argument.
		/// </summary>
		internal RectangularViewfinderAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderAnimation']/constructor[@name='RectangularViewfinderAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe RectangularViewfinderAnimation (bool isLooping) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;
			// The flag is packed as a JNI boolean in a one-slot stack array. Both creation steps
			// receive the same arguments, matching the (Z)V signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLooping);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			// Setting the handle before FinishCreateInstance binds the wrapper before the Java
			// constructor runs with the flag.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		internal unsafe bool IsLooping {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderAnimation']/method[@name='isLooping' and count(parameter)=0]"
			[Register ("isLooping", "()Z", "")]
			get {
				// Calls the Java getter directly, not through a managed override.
				const string __id = "isLooping.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderAnimation']/method[@name='_impl' and count(parameter)=0]"
		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation _impl ()
		{
			// Returns the wrapped Java implementation object, owning its local reference, or null
			// for a Java null.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderAnimation']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// GetString copies the Java string into a .NET string and releases the local
			// reference. A null Java result gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
