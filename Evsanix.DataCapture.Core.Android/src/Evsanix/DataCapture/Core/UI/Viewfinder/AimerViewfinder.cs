/*
 * Exposes a Java aimer viewfinder object to .NET code. Each instance wraps a handle to one Java
 * object, and every property or method forwards to a named Java method through the shared static
 * member table, converting arguments and results across JNI. Create() builds a new Java object and
 * binds the wrapper to it. The internal handle constructor instead wraps a Java object that
 * already exists. The two color properties read and write Java-side state on every access, so no
 * managed copy is kept.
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
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", DoNotGenerateAcw=true)]
	public sealed class AimerViewfinder : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder {
		/// <summary>
		/// One member table per class, keyed by the Java class name. Every JNI lookup and call
		/// below goes through it, with the Java method chosen by the name-and-signature string
		/// passed in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", typeof (AimerViewfinder));

		/// <summary>
		/// Handle of this binding's Java class, taken from the member table. It is static and
		/// shared by all instances.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base. Both come from the same member table, so they always describe
		/// the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		internal AimerViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		internal unsafe AimerViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Allocation and the Java constructor call are split so that the handle can be set in
			// between. The wrapper is therefore bound before the Java constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates <see cref="Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder" />.</para>
		/// </summary>
		/// <returns>
		/// <para><see cref="Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder" />.</para>
		/// </returns>
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder Create ()
		{
			// Each call makes a new Java object; nothing is pooled or reused.
			return new global::Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder ();
		}

		public unsafe int DotColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='getDotColor' and count(parameter)=0]"
			[Register ("getDotColor", "()I", "")]
			get {
				// Reads the value from the Java object on each access. The int crosses JNI
				// unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDotColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='setDotColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDotColor", "(I)V", "")]
			set {
				// The new value goes into a one-slot stack-allocated argument array that lives
				// only for this call, so a set makes no heap allocation.
				const string __id = "setDotColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int FrameColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='getFrameColor' and count(parameter)=0]"
			[Register ("getFrameColor", "()I", "")]
			get {
				// Same pattern as DotColor: a nonvirtual Java call on every read, with no cached
				// managed value.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFrameColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='setFrameColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFrameColor", "(I)V", "")]
			set {
				const string __id = "setFrameColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='_impl' and count(parameter)=0]"
		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder _impl ()
		{
			// The Java result is wrapped with TransferLocalRef, so the wrapper owns and later
			// releases the local reference. A null Java result yields null.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='AimerViewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			// This public method satisfies IViewfinder, so callers that hold only the interface
			// reach the same Java method.
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
