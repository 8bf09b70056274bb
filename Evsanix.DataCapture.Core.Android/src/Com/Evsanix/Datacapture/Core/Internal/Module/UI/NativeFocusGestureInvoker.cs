/*
 * Lets managed code call a Java focus-gesture object that has no C# subclass. The runtime wraps
 * such an instance in this class. Each override packs its arguments into JNI values and calls the
 * Java method with the same signature through the shared _members table. Arguments stay referenced
 * until the call returns, and Java results are converted back into managed values.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", DoNotGenerateAcw=true)]
	internal class NativeFocusGestureInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture {

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. The transfer value says
		/// whether this peer takes over that reference or only borrows it.
		/// </summary>
		public NativeFocusGestureInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every method call in this class is
		/// looked up through it by a "name.signature" string, which must match the Java declaration
		/// exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", typeof (NativeFocusGestureInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, so the base class's dispatch checks see
		/// this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public override unsafe void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener? p0)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The abstract-method invoke makes a virtual call, so the Java object's own
				// addListener implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so its Java reference cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference once the text
				// is copied. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public override unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p0)
		{
			const string __id = "triggerFocus.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null-to-zero-handle rule as AddListener for the point argument.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
