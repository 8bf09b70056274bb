/*
 * Lets C# code subclass a Java abstract camera class and lets Java call back into those
 * subclasses. The parameterless constructor creates the matching Java object unless one already
 * exists. GetAsFrameSourceHandler lazily builds a single delegate that JNI uses to route Java
 * asFrameSource calls to n_AsFrameSource. That method finds the managed object behind the Java
 * reference, calls its AsFrameSource override and returns the result to Java as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera", DoNotGenerateAcw=true)]
  public abstract class NativeAbstractCamera : Object
  {
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera", typeof (NativeAbstractCamera));

    /// <summary>
    /// Built on the first handler request and then reused, so every registration of the callback
    /// shares one delegate.
    /// </summary>
    static Delegate cb_asFrameSource;

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    protected NativeAbstractCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [Register (".ctor", "()V", "")]
    public unsafe NativeAbstractCamera () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string __id = "()V";

      // A handle that is already set means a Java instance exists for this object, so creating
      // another would give it a second, unrelated peer.
      if (Handle != IntPtr.Zero)
        return;

      // GetType is passed so the Java object is created for the actual runtime subclass rather
      // than only for this abstract type.
      var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
      // The new local reference is handed over with TransferLocalRef, so this object becomes its
      // owner.
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance (__id, this, null);
    }

    static Delegate GetAsFrameSourceHandler ()
    {
      if (cb_asFrameSource == null)
        cb_asFrameSource = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsFrameSource));
      return cb_asFrameSource;
    }

    static IntPtr n_AsFrameSource (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer is used because the JNI caller owns native__this; this lookup must not
      // release it.
      var __this = Object.GetObject<NativeAbstractCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.AsFrameSource ());
    }

    [Register ("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
    public abstract NativeFrameSource AsFrameSource ();
  }
}
