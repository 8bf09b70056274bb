/*
 * Concrete wrapper for Java objects of the abstract NativeAimerViewfinder class that have no
 * managed subclass behind them. Each abstract member is filled in by calling the Java method of
 * the same name through JNI. Getters call the Java method and wrap the returned local reference,
 * taking it over. Setters place the value's handle, or zero for null, in a one-slot stack array
 * before the call. It keeps its own _members, keyed to the same Java class but to this managed
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", DoNotGenerateAcw=true)]
	internal partial class NativeAimerViewfinderInvoker : Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeAimerViewfinder {

		/// <summary>
		/// Only wraps a Java object that already exists; no Java allocation happens here, and
		/// transfer is passed straight to the base.
		/// </summary>
		public NativeAimerViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Same Java class name as the base's table but paired with the invoker type, which
		/// ThresholdType then reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", typeof (NativeAimerViewfinderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor DotColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='getDotColor' and count(parameter)=0]"
			[Register ("getDotColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetDotColorHandler")]
			get {
				// Method name plus JNI signature, used to find getDotColor on the Java class.
				const string __id = "getDotColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so whichever
				// Java subclass implements getDotColor runs. The wrapper takes over the local
				// reference of the result.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='setDotColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setDotColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetDotColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				const string __id = "setDotColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				// One slot, matching the single parameter of setDotColor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null color is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has returned. Without it, the wrapper
				// could be collected and its handle released while Java still uses it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Frame color follows the same get and set pattern as DotColor, against getFrameColor and
		/// setFrameColor.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FrameColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='getFrameColor' and count(parameter)=0]"
			[Register ("getFrameColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFrameColorHandler")]
			get {
				const string __id = "getFrameColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='setFrameColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
			[Register ("setFrameColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetFrameColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				const string __id = "setFrameColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the DotColor setter, null becomes a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Holds value alive across the JNI call for the same reason as in the DotColor
				// setter.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeAimerViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			// Calls Java asViewfinder and wraps the returned NativeViewfinder, taking over its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
