/*
 * Makes the abstract Java class com/evsanix/internal/sdk/bar/ImageConverter usable from .NET,
 * sending each JNI call through the static _members table. The Instance property pairs Java's
 * static getInstance and setInstance. Reading it fetches the converter instance held on the Java
 * side, and writing it replaces that instance. A null on either side maps to a null reference on
 * the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar {
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/ImageConverter", DoNotGenerateAcw=true)]
	public abstract partial class ImageConverter : global::Java.Lang.Object {
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImageConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ImageConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer already wraps a Java object, its handle is set before this body runs,
			// and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is used so that subclasses instantiate their matching Java type;
			// the local reference from this call is owned by the peer after SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Com.Evsanix.Internal.Sdk.Bar.ImageConverterInstance? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/abstract-class[@name='ImageConverter']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getInstance", "()Lcom/evsanix/internal/sdk/bar/ImageConverterInstance;", "")]
			get {
				// GetObject takes ownership of the returned local reference and wraps it as an
				// ImageConverterInstance peer, yielding null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Internal.Sdk.Bar.ImageConverterInstance> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/evsanix/internal/sdk/bar/ImageConverterInstance;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/abstract-class[@name='ImageConverter']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='com.evsanix.internal.sdk.bar.ImageConverterInstance']]"
			[global::Android.Runtime.RegisterAttribute ("setInstance", "(Lcom/evsanix/internal/sdk/bar/ImageConverterInstance;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The one-slot argument array is stack-allocated for this call only; a null value
				// is passed to Java as a null reference instead of raising.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInstance.(Lcom/evsanix/internal/sdk/bar/ImageConverterInstance;)V", __args);
			}
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute above, since every constructor
		/// and property in this type resolves its Java methods through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/ImageConverter", typeof (ImageConverter));
	}
}
