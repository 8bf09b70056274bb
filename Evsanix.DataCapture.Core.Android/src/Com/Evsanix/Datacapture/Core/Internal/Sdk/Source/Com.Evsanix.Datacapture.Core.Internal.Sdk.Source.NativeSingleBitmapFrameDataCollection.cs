/*
 * Exposes a Java collection of frame data built from one bitmap, offering a size and indexed
 * access, and lets managed subclasses implement it. The static Create factory calls into Java
 * through a shared member table. Java reaches managed overrides of getSize and get through lazily
 * cached delegates and n_ callbacks.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Source;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	/// <summary>
	///    A native frame collection backed by a single bitmap.
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection", DoNotGenerateAcw=true)]
	public abstract class NativeSingleBitmapFrameDataCollection : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeSingleBitmapFrameDataCollection']/method[@name='getSize' and count(parameter)=0]"
		public abstract int Size {
			// The handler name ties Java's getSize to GetGetSizeHandler when a managed subclass
			// overrides Size.
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler")]
			get;
		}

		/// <summary>
		/// JNI handle of the Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; the constructor, Create and both callbacks all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection", typeof (NativeSingleBitmapFrameDataCollection));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle to the Java.Lang.Object base for dispatch, together with
		/// ThresholdType.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the passed reference.
		/// </summary>
		protected NativeSingleBitmapFrameDataCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeSingleBitmapFrameDataCollection']/constructor[@name='NativeSingleBitmapFrameDataCollection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeSingleBitmapFrameDataCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// This wrapper takes ownership of the local reference from creation, and the Java
			// constructor is run only after that.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the getSize delegate.
		/// </summary>
		private static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			// The first request wraps n_GetSize; later requests reuse the cached delegate.
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int needs no reference conversion, so the value goes back to Java unchanged.
			return __this.Size;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeSingleBitmapFrameDataCollection']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.source.NativeBitmapInfo']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection? Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeBitmapInfo? bitmapInfo)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;";
			JniArgumentValue* native_bitmapInfo = stackalloc JniArgumentValue [1];
			// A null bitmap info is sent as a zero handle, which Java sees as null.
			native_bitmapInfo [0] = new JniArgumentValue ((bitmapInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapInfo).Handle);
			// The returned local reference is taken over by the resulting wrapper; a null from
			// Java yields null.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection __result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection>(_members.StaticMethods.InvokeObjectMethod (__id, native_bitmapInfo).Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeSingleBitmapFrameDataCollection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;", "GetGet_IHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData Get (int p0);

		/// <summary>
		/// Cache for the get(int) delegate.
		/// </summary>
		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The index passes through unchanged, so get(0) from Java calls Get(0); the frame data
			// it returns goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

	}
}
