/*
 * Wraps a Java combined viewfinder that holds other viewfinders, and lets .NET code add, remove
 * and clear them. Create() builds a new Java object and binds the wrapper. AddViewfinder,
 * RemoveViewfinder and RemoveAll then forward to Java methods, passing child viewfinders by their
 * Java handles, so the set of children is kept only on the Java side. Any IViewfinder passed in
 * must also be a Java.Lang.Object, because its handle is read through that cast. The class itself
 * implements IViewfinder, so its type allows it to be passed to anything that accepts one,
 * including AddViewfinder of another combined viewfinder.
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
	/// <para>A viewfinder that can hold other viewfinders.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", DoNotGenerateAcw=true)]
	public sealed class CombinedViewfinder : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder {
		/// <summary>
		/// Static member table for the Java CombinedViewfinder class. All method lookups and calls
		/// in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", typeof (CombinedViewfinder));

		/// <summary>
		/// Java class handle for this binding, shared by every instance.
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
		/// Reports the same Java class and managed type held by the member table to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Ownership of the reference follows the transfer
		/// argument.
		/// </summary>
		internal CombinedViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		internal unsafe CombinedViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without making another
			// one.
			if (Handle != IntPtr.Zero)
				return;
			// The handle is set between allocation and the Java constructor call, so the wrapper
			// is registered before that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates <see cref="Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder" />.</para>
		/// </summary>
		/// <returns>
		/// <para><see cref="Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder" />.</para>
		/// </returns>
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder Create ()
		{
			// Returns a new wrapper around a new Java object, which starts with no child
			// viewfinders added from this side.
			return new global::Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='_impl' and count(parameter)=0]"
		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder _impl ()
		{
			// Returns the wrapped Java implementation object, or null if Java returns null. The
			// wrapper takes ownership of the local reference.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			// IViewfinder member. It reads the underlying viewfinder object from Java on each
			// call.
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='addViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.Viewfinder']]"
		[Register ("addViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
		public unsafe void AddViewfinder (global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder viewfinder)
		{
			// The id string gives the Java method name and its JNI signature. It selects the
			// one-argument overload.
			const string __id = "addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null viewfinder is passed to Java as a null reference. A non-null argument
				// must derive from Java.Lang.Object, or the cast throws InvalidCastException
				// before any Java call is made.
				__args [0] = new JniArgumentValue ((viewfinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewfinder).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the argument's wrapper reachable until the Java call returns.
				// Without it, the collector could finalize the wrapper after its handle was read
				// and release the Java reference mid-call. It is in finally so it also runs when
				// the call throws.
				GC.KeepAlive (viewfinder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='addViewfinder' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.Viewfinder'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("addViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe void AddViewfinder (global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder viewfinder, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit pointOfInterest)
		{
			// Two-argument overload that also passes a point of interest. The signature string
			// tells it apart from the one-argument form.
			const string __id = "addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewfinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewfinder).Handle);
				// The point is passed by its Java handle, with null mapped to a Java null, just as
				// the viewfinder is.
				__args [1] = new JniArgumentValue ((pointOfInterest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointOfInterest).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until the call returns, because each handle was
				// read before the call.
				GC.KeepAlive (viewfinder);
				GC.KeepAlive (pointOfInterest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "")]
		public unsafe void RemoveAll ()
		{
			// Takes no arguments, so no argument array is built and null is passed instead.
			const string __id = "removeAll.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='CombinedViewfinder']/method[@name='removeViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.Viewfinder']]"
		[Register ("removeViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
		public unsafe void RemoveViewfinder (global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder viewfinder)
		{
			// Removal is matched on the Java side using the handle of the passed wrapper. Nothing
			// is tracked in managed code.
			const string __id = "removeViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The same null mapping and cast rule as AddViewfinder apply here.
				__args [0] = new JniArgumentValue ((viewfinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewfinder).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument reachable until Java has finished with its handle.
				GC.KeepAlive (viewfinder);
			}
		}
	}
}
