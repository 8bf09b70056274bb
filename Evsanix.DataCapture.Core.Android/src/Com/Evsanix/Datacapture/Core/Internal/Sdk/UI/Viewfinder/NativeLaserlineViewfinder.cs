/*
 * Wraps a Java laserline viewfinder class so managed code can use it in both directions. Java
 * calls into a managed subclass arrive at the static n_ methods, whose delegates each handler
 * getter named in a Register attribute builds once and caches in a cb_ field. Managed calls on a
 * plain Java instance go through NativeLaserlineViewfinderInvoker, which invokes the Java methods
 * over JNI. Each class keeps a _members lookup keyed on the Java class name, used for
 * construction, static factories and method calls. Handles passed in by Java are borrowed, results
 * returned by Java are taken over, and values handed back to Java become fresh local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	public abstract partial class NativeLaserlineViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the getDisabledColor callback; it stays null until Java first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getDisabledColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and reuses it afterwards. The check and the assignment
		/// are not locked, so two first calls at the same moment may each build one; both wrap the
		/// same method.
		/// </summary>
		static Delegate GetGetDisabledColorHandler ()
		{
			if (cb_getDisabledColor == null)
				cb_getDisabledColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisabledColor);
			return cb_getDisabledColor;
		}

		/// <summary>
		/// Runs when Java calls getDisabledColor on an object backed by a managed subclass. It
		/// finds the managed peer for the Java this-handle, reads the overridden property and hands
		/// the result back as a JNI handle.
		/// </summary>
		static IntPtr n_GetDisabledColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI call frame; the `!` only
			// silences the nullable warning and adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is returned so the Java caller owns a reference for its own
			// frame, separate from whatever reference the managed object keeps.
			return JNIEnv.ToLocalJniHandle (__this.DisabledColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDisabledColor callback, created on first request like
		/// cb_getDisabledColor.
		/// </summary>
		static Delegate cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern as the getter, but it wraps an Action because
		/// setDisabledColor returns void.
		/// </summary>
		static Delegate GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Java entry point for setDisabledColor. Both the receiver and the color argument are
		/// borrowed handles owned by the JNI call.
		/// </summary>
		static void n_SetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This overload takes no jnienv; the argument is wrapped without taking ownership, so
			// the Java caller's reference stays valid.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The assignment dispatches to the subclass's setter override.
			__this.DisabledColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getEnabledColor; it mirrors cb_getDisabledColor.
		/// </summary>
		static Delegate cb_getEnabledColor;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getEnabledColor delegate once and returns the cached copy on every later
		/// call.
		/// </summary>
		static Delegate GetGetEnabledColorHandler ()
		{
			if (cb_getEnabledColor == null)
				cb_getEnabledColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledColor);
			return cb_getEnabledColor;
		}

		/// <summary>
		/// Same flow as n_GetDisabledColor, but it reads EnabledColor.
		/// </summary>
		static IntPtr n_GetEnabledColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnabledColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEnabledColor.
		/// </summary>
		static Delegate cb_setEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setEnabledColor delegate once, as an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetSetEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_setEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_setEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_setEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Same flow as the disabled-color setter: both handles are borrowed, and the value is
		/// passed to the EnabledColor override.
		/// </summary>
		static void n_SetEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnabledColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getStyle. Style is read-only, so there is no matching setter cache.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getStyle delegate.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Returns the subclass's Style to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getWidth.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getWidth delegate.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the subclass's Width, a FloatWithUnit, to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setWidth.
		/// </summary>
		static Delegate cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setWidth delegate.
		/// </summary>
		static Delegate GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		/// <summary>
		/// Wraps the incoming FloatWithUnit handle without taking ownership and assigns it to the
		/// Width override.
		/// </summary>
		static void n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asViewfinder.
		/// </summary>
		static Delegate cb_asViewfinder;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the asViewfinder delegate.
		/// </summary>
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsViewfinder);
			return cb_asViewfinder;
		}

		/// <summary>
		/// Calls the subclass's AsViewfinder and returns the NativeViewfinder it produces as a
		/// local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Java class lookup tied to this managed type; it serves class_ref, the default
		/// constructor and both static factories.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinder));
		/// <summary>
		/// Declared with `new` to hide the base class's class_ref, so it yields this Java class's
		/// handle.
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
		/// The base class compares against this class handle and ThresholdType to tell an instance
		/// of exactly this type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over javaReference.
		/// </summary>
		protected NativeLaserlineViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/constructor[@name='NativeLaserlineViewfinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeLaserlineViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the peer is made for a Java-side object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java instance is created for GetType(), so a managed subclass gets its own Java
			// class. The handle is set before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this peer. The finally block is empty.
			try {
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Overrides receive Java getDisabledColor/setDisabledColor calls through the handlers
		/// named in the Register attributes; NativeColor is the value type in both directions.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getDisabledColor' and count(parameter)=0]"
			[Register ("getDisabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledColorHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setDisabledColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setDisabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// Same contract as DisabledColor, but for the enabled state's color.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor EnabledColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getEnabledColor' and count(parameter)=0]"
			[Register ("getEnabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetEnabledColorHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setEnabledColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setEnabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set;
		}

		/// <summary>
		/// Only a getter is registered, so Java exposes no way to change the style after creation.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "GetGetStyleHandler")] get;
		}

		/// <summary>
		/// Read and written as a FloatWithUnit through the getWidth and setWidth handlers.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder Create ()
		{
			 // Static call with no arguments, so the argument pointer is null.
			 JniObjectReference o = _members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;",  null);
			// TransferLocalRef lets the wrapper take over the returned local reference. Because
			// this class is abstract, plain Java instances need a concrete wrapper such as
			// NativeLaserlineViewfinderInvoker.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder>(o.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='createForStyle' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.LaserlineViewfinderStyle']]"
		[Register ("createForStyle", "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder CreateForStyle (global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle style)
		{
			// The id joins the Java method name and its JNI signature with a dot, which is the
			// form the static lookup takes.
			const string __id = "createForStyle.(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null style is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Keeps the style wrapper alive until the Java call returns, so its handle cannot be
			// released while Java still uses it.
			global::System.GC.KeepAlive (style);
			// The new viewfinder's local reference is taken over by the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	internal partial class NativeLaserlineViewfinderInvoker : NativeLaserlineViewfinder {

		/// <summary>
		/// Wraps an existing Java instance; Java is the only place that holds the real
		/// implementation.
		/// </summary>
		public NativeLaserlineViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The lookup is keyed on the invoker type, while the Java class name stays the same as the
		/// abstract class's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker's own type, so the base class treats invoker instances as plain Java
		/// objects.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Each accessor forwards to the Java method by name and signature.
		/// InvokeAbstractObjectMethod uses virtual dispatch, so the Java object's own override
		/// runs.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledColor {
			[Register ("getDisabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledColorHandler")]
			get {
				const string __id = "getDisabledColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
		// The returned local reference is taken over by the NativeColor wrapper.
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor __rm =global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			// A null value is sent to Java as a null reference.
			[Register ("setDisabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				const string __id = "setDisabledColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				// One stack-allocated argument slot holds the color handle for the duration of the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps value reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same forwarding as DisabledColor, using getEnabledColor and setEnabledColor.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor EnabledColor {
			[Register ("getEnabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetEnabledColorHandler")]
			get {
				const string __id = "getEnabledColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
		// Takes over the local reference returned for the enabled color.
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor __rm =global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			[Register ("setEnabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetEnabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				// Id for the void setter; the argument handling matches the DisabledColor setter.
				const string __id = "setEnabledColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the color wrapper alive until the call returns.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Getter only, matching the abstract Style property.
		/// </summary>
		public override unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Style {
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";
		// Wraps the returned LaserlineViewfinderStyle and takes over its local reference.
		global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle __rm =global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		/// <summary>
		/// Forwards to getWidth and setWidth on the Java object.
		/// </summary>
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Width {
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
		// Takes over the returned FloatWithUnit reference.
		global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit __rm =global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
			set {
				const string __id = "setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null width is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the FloatWithUnit wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}


		/// <summary>
		/// Asks the Java object for its NativeViewfinder form by virtual dispatch.
		/// </summary>
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
		// The returned NativeViewfinder wrapper owns the local reference Java returned.
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder __rm =global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
