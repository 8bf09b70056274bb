/*
 * Wraps a Java enum of camera APIs. Camera1 and Camera2 read the Java static fields, ValueOf looks
 * up a constant by its name, and Values returns the enum's constants. Every result comes back as a
 * Java reference that is turned into a managed NativeCameraApi wrapper. Instances are never
 * constructed in managed code; they only wrap existing Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraApi", DoNotGenerateAcw=true)]
  public sealed class NativeCameraApi : global::Java.Lang.Enum
  {
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraApi", typeof (NativeCameraApi));

    [global::Android.Runtime.Register ("CAMERA1")]
    public static unsafe NativeCameraApi Camera1 {
      get {
        var __id = "CAMERA1.Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
        try {
          // The Java static field is read through JNI on each get; nothing is cached on the
          // managed side.
          var __v = _members.StaticFields.GetObjectValue (__id);
          // The wrapper takes over the field value's local reference, so no separate delete is
          // needed.
          return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    [global::Android.Runtime.Register ("CAMERA2")]
    public static unsafe NativeCameraApi Camera2 {
      get {
        var __id = "CAMERA2.Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
        try {
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used only to wrap an existing Java reference; that is why the constructor is internal and no
    /// Java object is created here.
    /// </summary>
    internal NativeCameraApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "")]
    public static unsafe NativeCameraApi ValueOf (string name)
    {
      var __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
      // The managed name is copied into a new Java string, which the finally block releases even
      // when the Java call throws, for example when valueOf rejects an unknown name.
      IntPtr native_name = JNIEnv.NewString (name);
      try {
        // The single JNI argument lives on the stack and is only valid for the duration of this
        // call.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_name);
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
      }
    }

    [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "")]
    public static unsafe NativeCameraApi[] Values ()
    {
      var __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
      var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
      // GetArray converts the Java array into a managed array of wrappers and takes ownership of
      // the array's local reference; Java returns the constants in declaration order.
      return (NativeCameraApi[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NativeCameraApi));
    }
  }
}
