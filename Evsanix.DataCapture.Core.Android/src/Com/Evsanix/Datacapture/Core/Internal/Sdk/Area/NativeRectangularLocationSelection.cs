/*
 * Binds an abstract Java class for a rectangular location selection. Its size can be set by width
 * and height, or by one side plus an aspect ratio, and it can report its size or turn itself into
 * a NativeLocationSelection. Managed subclasses override the five abstract members; Java calls to
 * those members arrive at static n_ methods, which forward to the override through delegates built
 * once by Get...Handler methods. Create asks Java for an instance.
 * NativeRectangularLocationSelectionInvoker wraps Java instances that have no managed subclass by
 * passing each abstract member back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection", DoNotGenerateAcw=true)]
	public abstract class NativeRectangularLocationSelection : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='getSizeWithUnitAndAspect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public abstract void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setWidthAndHeight' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[global::Android.Runtime.Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public abstract void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1);

		/// <summary>
		/// Looks up the Java class once for this type and caches method IDs by "name.signature"
		/// key; the Invoker keeps its own table for the same class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection", typeof (NativeRectangularLocationSelection));

		/// <summary>
		/// Raw JNI handle of the Java class; the new modifier hides the base class_ref.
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
		/// Reports this binding's Java class handle, which the Invoker inherits unchanged.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this abstract class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the Invoker uses it, and so can managed subclasses
		/// that are bound to an existing object.
		/// </summary>
		protected NativeRectangularLocationSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached delegate for each overridable member, shared by all subclasses and set by the
		/// matching Get...Handler on first use.
		/// </summary>
		static Delegate cb_getSizeWithUnitAndAspect;
		static Delegate cb_asLocationSelection;
		static Delegate cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		static Delegate cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		static Delegate cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/constructor[@name='NativeRectangularLocationSelection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeRectangularLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the wrapper is already bound to its Java object, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The Java object is allocated for the runtime type of this, so a managed subclass
				// gets an instance of its own Java class. The handle is taken over before
				// FinishCreateInstance runs the no-argument Java constructor, so the wrapper is
				// already linked to its object while that constructor runs.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in the Register attribute of SizeWithUnitAndAspect, so the runtime asks it for the
		/// delegate when a managed subclass's override is bound to Java; the delegate is created
		/// once and then reused.
		/// </summary>
		private static Delegate GetGetSizeWithUnitAndAspectHandler ()
		{
			if (cb_getSizeWithUnitAndAspect == null)
				cb_getSizeWithUnitAndAspect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSizeWithUnitAndAspect);
			return cb_getSizeWithUnitAndAspect;
		}

		/// <summary>
		/// Java calls this for getSizeWithUnitAndAspect on a managed subclass. The wrapper for
		/// native__this is found without taking ownership, the override runs, and its value is
		/// returned as a new local reference, or zero if it is null.
		/// </summary>
		private static IntPtr n_GetSizeWithUnitAndAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SizeWithUnitAndAspect);
		}

		/// <summary>
		/// Builds and caches the delegate for AsLocationSelection the same way.
		/// </summary>
		private static Delegate GetAsLocationSelectionHandler ()
		{
			if (cb_asLocationSelection == null)
				cb_asLocationSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsLocationSelection);
			return cb_asLocationSelection;
		}

		private static IntPtr n_AsLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result goes back to Java as a new local reference that Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AsLocationSelection ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection;";
			try {
				// A zero-length argument block, because create takes no parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Calls the static Java factory. The managed type is abstract, so the wrapper for
				// the returned reference cannot be this class itself; the Invoker below is a
				// concrete type that can wrap it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper; the !
				// operator only silences the null warning.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached once like the others; the delegate takes an IntPtr for the FloatWithUnit and a
		/// plain float for the ratio.
		/// </summary>
		private static Delegate GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler ()
		{
			if (cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F == null)
				cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F);
			return cb_setHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		}

		private static void n_SetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The FloatWithUnit is wrapped without taking over Java's reference; a zero handle
			// becomes null and still reaches the override despite the ! operator.
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The float arrives by value and is passed to the override unchanged.
			__this.SetHeightAndAspectRatio (p0, p1);
		}

		/// <summary>
		/// Caches the delegate for the width-plus-aspect-ratio setter in the same way.
		/// </summary>
		private static Delegate GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler ()
		{
			if (cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F == null)
				cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F);
			return cb_setWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F;
		}

		private static void n_SetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors the height setter: one wrapped FloatWithUnit and one raw float, in Java
			// parameter order.
			__this.SetWidthAndAspectRatio (p0, p1);
		}

		/// <summary>
		/// Delegate for the setter whose JNI signature takes two object arguments and no float.
		/// </summary>
		private static Delegate GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_setWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		private static void n_SetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeRectangularLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both FloatWithUnit arguments are wrapped without taking ownership, in Java parameter
			// order, and either one may be null.
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWidthAndHeight (p0, p1);
		}

	}

	/// <summary>
	/// Concrete wrapper for Java objects of this class that have no managed subclass; it implements
	/// each abstract member by calling the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection", DoNotGenerateAcw=true)]
	internal class NativeRectangularLocationSelectionInvoker : NativeRectangularLocationSelection {
		/// <summary>
		/// Only wraps existing references; unlike the base class, it offers no way to create a new
		/// Java object.
		/// </summary>
		public NativeRectangularLocationSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the Invoker type for the same Java class, so its method
		/// ID cache is kept apart from the base table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeRectangularLocationSelection", typeof (NativeRectangularLocationSelectionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker type, while ThresholdClass stays the base class's handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='getSizeWithUnitAndAspect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;", "GetGetSizeWithUnitAndAspectHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect SizeWithUnitAndAspect {
			get {
				const string __id = "getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/internal/sdk/common/geometry/NativeSizeWithUnitAndAspect;";

				try {
					// InvokeAbstractObjectMethod makes a virtual Java call, so the Java object's
					// own implementation runs; the new wrapper owns the returned local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='asLocationSelection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ()
		{
			const string __id = "asLocationSelection.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";

			try {
				// The same virtual call for asLocationSelection; a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0, float p1)
		{
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";

			try {
				// Two argument slots in Java order: the FloatWithUnit handle, or zero for null,
				// then the float by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper reachable until after the call, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0, float p1)
		{
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";

			try {
				// Same argument layout as the height setter: the handle first, then the ratio.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The same keep-alive for the FloatWithUnit argument.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeRectangularLocationSelection']/method[@name='setWidthAndHeight' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[global::Android.Runtime.Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public override unsafe void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit? p1)
		{
			const string __id = "setWidthAndHeight.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";

			try {
				// Both FloatWithUnit handles are passed in Java parameter order, each as zero when
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
