/*
 * Lets a .NET class implement a Java abstract video preview type that Java code drives. Each Java
 * method is covered: the rotation, frame size and view size getters and setters, draw,
 * setInputFormat and setTextureCoordinateTransformation. For each one, a handler getter hands the
 * runtime a cached delegate, and the matching n_ callback resolves the managed peer, converts the
 * JNI arguments to managed types and calls the abstract member a subclass overrides. Data flows in
 * from Java as an int, Size2 wrappers, a NativePreviewShaderFormat constant or Java lists, and
 * goes back to Java only through the rotation getter and the two size getters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview", DoNotGenerateAcw=true)]
	public abstract class NativeVideoPreview : global::Java.Lang.Object {
		/// <summary>
		/// Delegate caches: each is filled the first time its handler getter runs and then returned
		/// unchanged; property getters and setters get separate caches because Java sees them as
		/// separate methods.
		/// </summary>
		static Delegate cb_getCameraToPreviewRotation;
#pragma warning disable 0169
		/// <summary>
		/// Handler getters like this one are named in the Register attributes on the members below;
		/// the runtime calls them when binding Java native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCameraToPreviewRotationHandler ()
		{
			if (cb_getCameraToPreviewRotation == null)
				cb_getCameraToPreviewRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCameraToPreviewRotation);
			return cb_getCameraToPreviewRotation;
		}

		/// <summary>
		/// Java calls this for getCameraToPreviewRotation; the receiver reference is borrowed, and
		/// the int comes straight back with no conversion.
		/// </summary>
		static int n_GetCameraToPreviewRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraToPreviewRotation;
		}
#pragma warning restore 0169

		static Delegate cb_setCameraToPreviewRotation_I;
#pragma warning disable 0169
		static Delegate GetSetCameraToPreviewRotation_IHandler ()
		{
			if (cb_setCameraToPreviewRotation_I == null)
				cb_setCameraToPreviewRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCameraToPreviewRotation_I);
			return cb_setCameraToPreviewRotation_I;
		}

		/// <summary>
		/// Setter path: no range check or locking happens here, and the raw Java int reaches the
		/// subclass's setter unchanged.
		/// </summary>
		static void n_SetCameraToPreviewRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraToPreviewRotation = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getFrameSize;
#pragma warning disable 0169
		static Delegate GetGetFrameSizeHandler ()
		{
			if (cb_getFrameSize == null)
				cb_getFrameSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrameSize);
			return cb_getFrameSize;
		}

		/// <summary>
		/// Returns the subclass's Size2 to Java as a new JNI local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetFrameSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FrameSize);
		}
#pragma warning restore 0169

		static Delegate cb_setFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_;
#pragma warning disable 0169
		static Delegate GetSetFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler ()
		{
			if (cb_setFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ == null)
				cb_setFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_);
			return cb_setFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_;
		}

		/// <summary>
		/// The incoming Size2 reference is borrowed from Java and wrapped as a managed Size2 before
		/// it reaches the property setter.
		/// </summary>
		static void n_SetFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Size2 p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FrameSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ViewSize uses the same getter and setter marshalling as FrameSize.
		/// </summary>
		static Delegate cb_getViewSize;
#pragma warning disable 0169
		static Delegate GetGetViewSizeHandler ()
		{
			if (cb_getViewSize == null)
				cb_getViewSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewSize);
			return cb_getViewSize;
		}

		static IntPtr n_GetViewSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewSize);
		}
#pragma warning restore 0169

		static Delegate cb_setViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_;
#pragma warning disable 0169
		static Delegate GetSetViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler ()
		{
			if (cb_setViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ == null)
				cb_setViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_);
			return cb_setViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_;
		}

		static void n_SetViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Size2 p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewSize = p0;
		}
#pragma warning restore 0169

		static Delegate cb_draw_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDraw_Ljava_util_ArrayList_Handler ()
		{
			if (cb_draw_Ljava_util_ArrayList_ == null)
				cb_draw_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Ljava_util_ArrayList_);
			return cb_draw_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Draw callback: the Java ArrayList is exposed as an IList of NativeTextureBinding via
		/// JavaList.FromJniHandle, with DoNotTransfer leaving the Java caller's reference
		/// untouched.
		/// </summary>
		static void n_Draw_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeTextureBinding> p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeTextureBinding>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwarding runs on the thread Java called draw on; this wrapper adds no locking or
			// thread switch.
			__this.Draw (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_;
#pragma warning disable 0169
		static Delegate GetSetInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_Handler ()
		{
			if (cb_setInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_ == null)
				cb_setInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_);
			return cb_setInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_;
		}

		/// <summary>
		/// The shader format arrives as a Java enum reference and is wrapped as the matching
		/// NativePreviewShaderFormat before SetInputFormat runs.
		/// </summary>
		static void n_SetInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInputFormat (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setTextureCoordinateTransformation_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetTextureCoordinateTransformation_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTextureCoordinateTransformation_Ljava_util_ArrayList_ == null)
				cb_setTextureCoordinateTransformation_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextureCoordinateTransformation_Ljava_util_ArrayList_);
			return cb_setTextureCoordinateTransformation_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Texture coordinate values arrive as a Java ArrayList of boxed floats and reach the
		/// subclass as an IList of Java.Lang.Float, so each element is a Java object that the
		/// subclass unboxes itself, for example with FloatValue().
		/// </summary>
		static void n_SetTextureCoordinateTransformation_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Float> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextureCoordinateTransformation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for the preview type, from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same static table, which the constructor's instance
		/// calls resolve through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type bound at this
		/// level to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
		/// it is given.
		/// </summary>
		protected NativeVideoPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/constructor[@name='NativeVideoPreview' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeVideoPreview () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means Java is constructing the object and is activating this
			// managed peer, so no new Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the actual runtime type, so a managed subclass is
				// backed by its own Java class, whose native methods route to the n_ callbacks
				// above.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the local reference before FinishCreateInstance, which needs
				// this object's handle.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object created above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='getCameraToPreviewRotation' and count(parameter)=0]"
		public abstract int CameraToPreviewRotation { [Register ("getCameraToPreviewRotation", "()I", "GetGetCameraToPreviewRotationHandler")] get; [Register ("setCameraToPreviewRotation", "(I)V", "GetSetCameraToPreviewRotation_IHandler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='getFrameSize' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Size2 FrameSize { [Register ("getFrameSize", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "GetGetFrameSizeHandler")] get; [Register ("setFrameSize", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V", "GetSetFrameSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='getViewSize' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Size2 ViewSize { [Register ("getViewSize", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "GetGetViewSizeHandler")] get; [Register ("setViewSize", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;)V", "GetSetViewSize_Lcom_evsanix_datacapture_core_common_geometry_Size2_Handler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeTextureBinding&gt;']]"
		[Register ("draw", "(Ljava/util/ArrayList;)V", "GetDraw_Ljava_util_ArrayList_Handler")]
		public abstract void Draw (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeTextureBinding> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='setInputFormat' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.video.NativePreviewShaderFormat']]"
		[Register ("setInputFormat", "(Lcom/evsanix/datacapture/core/internal/module/ui/video/NativePreviewShaderFormat;)V", "GetSetInputFormat_Lcom_evsanix_datacapture_core_internal_module_ui_video_NativePreviewShaderFormat_Handler")]
		public abstract void SetInputFormat (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativePreviewShaderFormat p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoPreview']/method[@name='setTextureCoordinateTransformation' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.Float&gt;']]"
		[Register ("setTextureCoordinateTransformation", "(Ljava/util/ArrayList;)V", "GetSetTextureCoordinateTransformation_Ljava_util_ArrayList_Handler")]
		public abstract void SetTextureCoordinateTransformation (global::System.Collections.Generic.IList<global::Java.Lang.Float> p0);

		/// <summary>
		/// Static member table for NativeVideoPreview; class_ref, the threshold properties and the
		/// constructor resolve the Java class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoPreview", typeof (NativeVideoPreview));
	}
}
