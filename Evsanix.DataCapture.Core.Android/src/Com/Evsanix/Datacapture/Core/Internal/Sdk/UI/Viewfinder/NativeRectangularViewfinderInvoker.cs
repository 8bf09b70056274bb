/*
 * Wraps a Java NativeRectangularViewfinder object. Managed code can read and set its animation,
 * colors and dimming, read its line style, size and style, and call its sizing methods. Every
 * member finds its Java method in the shared _members table by a key made of the name and
 * signature, then calls it on the wrapped object. Object results are wrapped, and the returned
 * local reference is handed to the wrapper. Object arguments pass their handles, and a null
 * argument is sent as a Java null. LineStyle, SizeWithUnitAndAspect and Style have only getters
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", DoNotGenerateAcw=true)]
	internal class NativeRectangularViewfinderInvoker : NativeRectangularViewfinder {
		/// <summary>
		/// This table is built for the invoker type, so ManagedPeerType names this class and not
		/// its abstract base. Method lookups still go against the Java NativeRectangularViewfinder
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", typeof (NativeRectangularViewfinderInvoker));

		/// <summary>
		/// Wraps a Java handle that already exists. transfer decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		public NativeRectangularViewfinderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation Animation {
			[Register ("getAnimation", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "GetGetAnimationHandler")]
			get {
				const string __id = "getAnimation.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;";
				// Calls Java getAnimation on the wrapped object. A zero handle gives null.
				// Otherwise a live managed peer for that Java object is reused, or a new wrapper
				// is made, which for this abstract animation type is its invoker.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnimation", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)V", "GetSetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_Handler")]
			set {
				const string __id = "setAnimation.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)V";
				// The argument slots live on the stack for this one call only and are not kept
				// afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null. What happens
				// then is left to the Java setAnimation method.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so collection cannot free its
				// handle while Java is still using it.
				global::System.GC.KeepAlive (value);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor Color {
			[Register ("getColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				// Works like the Animation getter, except that it wraps the result as NativeColor.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				const string __id = "setColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the other object setters, null is sent as a Java null and KeepAlive
				// follows the call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		public override unsafe float Dimming {
			[Register ("getDimming", "()F", "GetGetDimmingHandler")]
			get {
				const string __id = "getDimming.()F";
				// Returns the Java float as it comes, and neither accessor checks its range.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
			[Register ("setDimming", "(F)V", "GetSetDimming_FHandler")]
			set {
				const string __id = "setDimming.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A float is passed by value, so this setter needs no KeepAlive, unlike the object
				// setters.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the same NativeColor type as Color but maps to the separate Java methods
		/// getDisabledColor and setDisabledColor, so the two values are held apart.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DisabledColor {
			[Register ("getDisabledColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDisabledColorHandler")]
			get {
				const string __id = "getDisabledColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisabledColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDisabledColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				const string __id = "setDisabledColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Read-only here, because only getLineStyle is mapped and no setter reaches Java from this
		/// wrapper.
		/// </summary>
		public override unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle LineStyle {
			[Register ("getLineStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "GetGetLineStyleHandler")]
			get {
				const string __id = "getLineStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only here. This wrapper exposes no setter for it, only the separate Set methods
		/// further down that take sizes.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect {
			[Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")]
			get {
				const string __id = "getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only, like LineStyle, and the result is wrapped as RectangularViewfinderStyle.
		/// </summary>
		public override unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Style {
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks Java for the NativeViewfinder form of this object. A live managed peer is reused if
		/// one exists for the returned Java object, and otherwise a new wrapper is made.
		/// </summary>
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1)
		{
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			// There are two argument slots. p0 goes as an object handle, with null sent as Java
			// null, and p1 goes as a raw float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Only p0 needs to be kept alive, because it is the only argument that carries a Java
			// handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Both arguments are plain floats, so no handles or KeepAlive are involved. Their meaning
		/// and allowed ranges are left to the Java method.
		/// </summary>
		[Register ("setShorterDimensionAndAspectRatio", "(FF)V", "GetSetShorterDimensionAndAspectRatio_FFHandler")]
		public override unsafe void SetShorterDimensionAndAspectRatio (float p0, float p1)
		{
			const string __id = "setShorterDimensionAndAspectRatio.(FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handles its arguments the same way as SetHeightAndAspectRatio, but calls
		/// setWidthAndAspectRatio.
		/// </summary>
		[Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1)
		{
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public override unsafe void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1)
		{
			const string __id = "setWidthAndHeight.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either FloatWithUnit may be null, and each one is then passed to Java as null on its
			// own.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both arguments carry handles, so both are kept reachable until the Java call has
			// returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

	}
}
