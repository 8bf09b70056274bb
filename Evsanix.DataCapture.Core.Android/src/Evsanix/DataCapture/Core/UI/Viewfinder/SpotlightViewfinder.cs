/*
 * Wraps a Java spotlight viewfinder and lets .NET code set its colors and size. The whole type
 * carries an Obsolete attribute, so uses of it compile with a warning. Create() makes the Java
 * object and binds the wrapper. The three color properties read and write Java state on each
 * access. Size is set through one of three methods, each passing geometry objects by their Java
 * handles. SizeWithUnitAndAspect only reads the current size back from Java, because that property
 * has no setter.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
	/// <summary>
	/// <para>A spotlight viewfinder can be used to highlight parts of the <see cref="Evsanix.DataCapture.Core.UI.DataCaptureView" /> which should be emphasized from the remaining view while capturing using a <see cref="Evsanix.DataCapture.Core.Capture.DataCaptureContext" />.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/SpotlightViewfinder", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public sealed class SpotlightViewfinder : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder {
		/// <summary>
		/// Static member table for the Java spotlight class. Every call in this class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/SpotlightViewfinder", typeof (SpotlightViewfinder));

		/// <summary>
		/// Java class handle for this binding, shared across instances.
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
		/// Reports the member table's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Whether the reference is taken over depends on
		/// transfer.
		/// </summary>
		internal SpotlightViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		internal unsafe SpotlightViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// The handle is set before the Java constructor call completes creation, so the
			// wrapper is bound while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates <see cref="Evsanix.DataCapture.Core.UI.Viewfinder.SpotlightViewfinder" />.</para>
		/// </summary>
		/// <returns>
		/// <para><see cref="Evsanix.DataCapture.Core.UI.Viewfinder.SpotlightViewfinder" />.</para>
		/// </returns>
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.SpotlightViewfinder Create ()
		{
			// Each call creates a separate Java viewfinder.
			return new global::Evsanix.DataCapture.Core.UI.Viewfinder.SpotlightViewfinder ();
		}

		public unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "")]
			get {
				// Fetches the current value from Java on every read. No managed copy is kept, so
				// the value returned always reflects the Java state.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBackgroundColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				// Passes the int through a one-slot stack array to the Java setter. The value is
				// not checked on this side.
				const string __id = "setBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
			[Register ("getDisabledBorderColor", "()I", "")]
			get {
				// Same read pattern as BackgroundColor, for the disabled border color.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBorderColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setDisabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				// Forwards the value unchanged to the Java setter.
				const string __id = "setDisabledBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int EnabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getEnabledBorderColor' and count(parameter)=0]"
			[Register ("getEnabledBorderColor", "()I", "")]
			get {
				// Same read pattern, for the enabled border color.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledBorderColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setEnabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEnabledBorderColor", "(I)V", "")]
			set {
				// Forwards the value unchanged to the Java setter.
				const string __id = "setEnabledBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only on this side. To change the size, call SetSize, SetWidthAndAspectRatio or
		/// SetHeightAndAspectRatio.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect SizeWithUnitAndAspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getSizeWithUnitAndAspect' and count(parameter)=0]"
			[Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", "")]
			get {
				// Wraps the returned Java geometry object and takes ownership of its local
				// reference. A null result gives null.
				return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='_impl' and count(parameter)=0]"
		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder _impl ()
		{
			// Returns the wrapped Java implementation object, or null if Java returns null.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			// IViewfinder member that reads the underlying viewfinder object from Java on each
			// call.
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
		public unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit height, float widthToHeightAspectRatio)
		{
			// The signature string pairs a geometry object with a Java float, so the ratio is
			// passed as a primitive and the height by handle.
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null height is sent as a Java null. A non-null height is passed by its Java
				// handle.
				__args [0] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				__args [1] = new JniArgumentValue (widthToHeightAspectRatio);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the height wrapper reachable until the call returns, because only its
				// handle went into the argument array. Without this, the collector could release
				// the Java reference while the call is still using it.
				GC.KeepAlive (height);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit']]"
		[Register ("setSize", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
		public unsafe void SetSize (global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit size)
		{
			// Sets the size from a single geometry object and passes no ratio.
			const string __id = "setSize.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null. Otherwise the wrapper's handle is sent.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the size wrapper alive through the Java call, even if the call throws.
				GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
		public unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit width, float heightToWidthAspectRatio)
		{
			// Mirror of SetHeightAndAspectRatio with the width passed by handle and the ratio as a
			// float.
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null width is sent as a Java null.
				__args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue (heightToWidthAspectRatio);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the width wrapper reachable until Java has returned.
				GC.KeepAlive (width);
			}
		}

	}
}
