/*
 * Wraps Java objects that implement the abstract NativeVideoPreview and have no managed subclass.
 * Each property accessor and method forwards to the Java method with the matching JNI signature.
 * Getters wrap the returned references. Size2 and shader-format arguments are passed as their
 * existing handle, or zero for null. List arguments are converted to Java ArrayList local
 * references, which are deleted once the call finishes. GC.KeepAlive after each call keeps the
 * managed argument, and its Java peer, from being collected while Java may still be using it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;
using Object = Java.Lang.Object;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video
{
  [global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview", DoNotGenerateAcw=true)]
  internal class NativeVideoPreviewInvoker : NativeVideoPreview
  {
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview", typeof (NativeVideoPreviewInvoker));

    public NativeVideoPreviewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

    public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override Type ThresholdType => _members.ManagedPeerType;

    public override unsafe int CameraToPreviewRotation {
      [Register ("getCameraToPreviewRotation", "()I", "GetGetCameraToPreviewRotationHandler")]
      get {
        const string __id = "getCameraToPreviewRotation.()I";
        // The Java int is returned unchanged; its units and valid range are decided by the Java
        // implementation.
        return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
      }
      [Register ("setCameraToPreviewRotation", "(I)V", "GetSetCameraToPreviewRotation_IHandler")]
      set {
        const string __id = "setCameraToPreviewRotation.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (value);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      }
    }

    public override unsafe Size2 FrameSize {
      [Register ("getFrameSize", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "GetGetFrameSizeHandler")]
      get {
        const string __id = "getFrameSize.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
        // A new wrapper is obtained on each read, and it takes over the returned local reference;
        // a Java null comes back as null.
        return Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register ("setFrameSize", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V", "GetSetFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler")]
      set {
        const string __id = "setFrameSize.(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null Size2 reaches Java as a null reference; whether Java accepts it is up to the Java
        // side.
        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        // Without this, value could be collected during the JNI call, since its handle is all that
        // the call keeps.
        GC.KeepAlive (value);
      }
    }

    public override unsafe Size2 ViewSize {
      [Register ("getViewSize", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "GetGetViewSizeHandler")]
      get {
        const string __id = "getViewSize.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
        return Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register ("setViewSize", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V", "GetSetViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler")]
      set {
        const string __id = "setViewSize.(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // Uses the same null handling and keep-alive pattern as the FrameSize setter.
        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        GC.KeepAlive (value);
      }
    }

    [Register ("draw", "(Ljava/util/ArrayList;)V", "GetDraw_Ljava_util_ArrayList_Handler")]
    public override unsafe void Draw (IList<NativeTextureBinding> p0)
    {
      // The managed list is converted to a Java ArrayList, because the Java method's signature
      // requires that type.
      IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeTextureBinding>.ToLocalJniHandle (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_p0);
        _members.InstanceMethods.InvokeAbstractVoidMethod ("draw.(Ljava/util/ArrayList;)V", this, __args);
      } finally {
        // Deleting the local reference in finally frees it even when draw throws, so per-frame
        // calls do not pile up local references.
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p0);
      }
    }

    [Register ("setInputFormat", "(Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;)V", "GetSetInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_Handler")]
    public override unsafe void SetInputFormat (NativePreviewShaderFormat p0)
    {
      const string __id = "setInputFormat.(Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // Null reaches Java as a null reference; no check is made here.
      __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      GC.KeepAlive (p0);
    }

    [Register ("setTextureCoordinateTransformation", "(Ljava/util/ArrayList;)V", "GetSetTextureCoordinateTransformation_Ljava_util_ArrayList_Handler")]
    public override unsafe void SetTextureCoordinateTransformation (IList<Java.Lang.Float> p0)
    {
      // The floats cross as a Java ArrayList of boxed Float objects, which matches the
      // (Ljava/util/ArrayList;)V signature.
      IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_p0);
        _members.InstanceMethods.InvokeAbstractVoidMethod ("setTextureCoordinateTransformation.(Ljava/util/ArrayList;)V", this, __args);
      } finally {
        // Same cleanup as in Draw: the temporary list reference is released and p0 stays alive
        // until the call has returned.
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p0);
      }
    }
  }
}
