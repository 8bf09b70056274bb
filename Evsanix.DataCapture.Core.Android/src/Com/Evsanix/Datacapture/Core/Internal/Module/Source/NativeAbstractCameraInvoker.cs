/*
 * Wraps a Java NativeAbstractCamera whose class has no managed subclass, so a plain Java reference
 * can still be used as a NativeAbstractCamera in C#. AsFrameSource calls the Java method directly
 * through its JNI signature.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Module.Source;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera", DoNotGenerateAcw=true)]
  internal class NativeAbstractCameraInvoker : NativeAbstractCamera
  {
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera", typeof (NativeAbstractCameraInvoker));

    public NativeAbstractCameraInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

    public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override Type ThresholdType => _members.ManagedPeerType;

    [Register ("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
    public override unsafe NativeFrameSource AsFrameSource ()
    {
      const string __id = "asFrameSource.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;";
      // TransferLocalRef gives the wrapper ownership of the returned local reference, and a zero
      // handle yields null.
      return Object.GetObject<NativeFrameSource> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }
  }
}
