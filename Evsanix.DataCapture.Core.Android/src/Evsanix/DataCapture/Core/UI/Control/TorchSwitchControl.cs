/*
 * A managed view that wraps a Java torch switch control and implements the Control marker
 * interface. The public constructor creates the Java object and ties this wrapper to it. The four
 * image properties are write-only and forward each bitmap to its Java setter through direct JNI
 * calls. Arguments are packed into stack-allocated JNI slots that live only for the duration of
 * each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", DoNotGenerateAcw=true)]
	public sealed partial class TorchSwitchControl : global::Android.Views.View, global::Evsanix.DataCapture.Core.UI.Control.IControl {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", typeof (TorchSwitchControl));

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

		internal TorchSwitchControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Base is given a null handle so that this constructor itself can create the Java peer
		/// below.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TorchSwitchControl (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached to this object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// The argument buffer lives on the stack and is valid only until this constructor
			// returns; the pointer must not be kept.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference rather than failing on the
			// managed side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() picks the Java class to instantiate, and the signature selects the
			// single-Context constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle must be set before the Java constructor runs, so that any callback it
			// makes finds this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, with the same arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Write-only: the value is pushed to Java and nothing is kept on the managed side, so it
		/// cannot be read back through this wrapper. A null bitmap is passed as a Java null.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap TorchOffImage {
			[Register ("setTorchOffImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the Java setter non-virtually, by exact name and signature, so the class's
				// own method runs without dynamic dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		public unsafe global::Android.Graphics.Bitmap TorchOffPressedImage {
			[Register ("setTorchOffPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		public unsafe global::Android.Graphics.Bitmap TorchOnImage {
			[Register ("setTorchOnImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		public unsafe global::Android.Graphics.Bitmap TorchOnPressedImage {
			[Register ("setTorchOnPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}
	}
}
