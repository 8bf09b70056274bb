/*
 * Lets managed code create Java viewfinder, brush-style and overlay objects and call their methods
 * through JNI. Each wrapper holds a static JniPeerMembers cache for its Java class and finds
 * methods by a "name.signature" key. A call packs its arguments into JniArgumentValue slots,
 * invokes the Java method, and turns the returned local reference into a managed object or string.
 * Abstract wrappers pair with an internal Invoker subclass that the runtime uses for Java objects
 * whose class has no more specific wrapper. NativeDlogOverlay and NativeProfilingOverlay also
 * register a handler so Java can call a managed override of AsDataCaptureOverlay. Parameterless
 * constructors create the Java object in three ordered steps: allocate it, attach the handle, then
 * run the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref, so code asking this type for its class gets this Java class's
		/// handle, taken from the member cache rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member cache, so the base Java.Lang.Object resolves constructors and
		/// methods against this Java class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected NativeViewfinder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cache per managed type, keyed by the Java class name. Class and method IDs are
		/// looked up on first use and reused after that, so the name must match the Java class
		/// exactly or every call through this type fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", typeof (NativeViewfinder));
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// stands for, so the base object can tell a plain wrapper from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeViewfinder']/constructor[@name='NativeViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being built as the peer of a Java
			// object created on the Java side; allocating a second Java instance at that point
			// would leave the first without its peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Allocates the Java object for GetType() without running a constructor, so a managed
			// subclass gets its own Java class rather than this base one.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before the Java constructor runs. If that constructor
			// calls an overridden method back into managed code, the runtime then finds this peer
			// instead of creating another. TransferLocalRef hands ownership of the local reference
			// to this wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// sequence.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Registered under the same Java class as NativeViewfinder, so a Java instance whose concrete
	/// class has no wrapper can still be surfaced as a NativeViewfinder through this concrete
	/// subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", DoNotGenerateAcw=true)]
	internal class NativeViewfinderInvoker : NativeViewfinder {

		/// <summary>
		/// The only constructor; it always receives an existing Java reference, so no Java object
		/// is created here.
		/// </summary>
		public NativeViewfinderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses its own cache so ManagedPeerType names the invoker type; ThresholdClass is not
		/// overridden and comes from NativeViewfinder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base cache, but keyed to typeof(NativeViewfinderInvoker).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", typeof (NativeViewfinderInvoker));
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NoViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NoViewfinder", DoNotGenerateAcw=true)]
	public sealed class NoViewfinder : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so code outside the assembly gets instances only from the public constructor
		/// or from Java references the runtime wraps.
		/// </summary>
		internal NoViewfinder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the NoViewfinder Java class; every method key in this class is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NoViewfinder", typeof (NoViewfinder));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NoViewfinder']/constructor[@name='NoViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NoViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other parameterless constructors: skip creation when the Java side
			// already made the object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The class is sealed, so GetType() here is always NoViewfinder and the NoViewfinder
			// Java class is always the one allocated.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NoViewfinder']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeNoViewfinder _impl ()
		{
			// The key joins the Java method name with its JNI signature, including the return
			// type; if either differs from the Java class, the method lookup fails when the call
			// is made.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeNoViewfinder;";
			try {
				// A nonvirtual call runs exactly NoViewfinder's Java method; with a sealed class
				// no managed subclass exists whose override would be bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and returns the
				// managed peer already registered for that Java object, or a new wrapper; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeNoViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NoViewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			// The result is typed as the abstract NativeViewfinder; when no more specific wrapper
			// is registered for the Java object's class, the runtime wraps it in
			// NativeViewfinderInvoker.
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush", DoNotGenerateAcw=true)]
	public sealed class NativeBrush : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only wraps existing references; new brushes are made through the three-argument
		/// constructor.
		/// </summary>
		internal NativeBrush (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the NativeBrush Java class, shared by the constructor, getters and the Equals,
		/// GetHashCode and ToString overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush", typeof (NativeBrush));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/constructor[@name='NativeBrush' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;F)V", "")]
		public unsafe NativeBrush (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor fillColor, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor strokeColor, float strokeWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already built this object and the managed peer is
			// only being attached.
			if (Handle != IntPtr.Zero)
				return;

			// The signature lists two NativeColor references and a float (F), in the same order as
			// the argument slots below. Reordering either side breaks the constructor lookup or
			// passes arguments to the wrong parameters.
			const string __id = "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;F)V";
			// Three stack slots, freed when the constructor returns; Java reads them only during
			// the two create calls.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null color is sent as a Java null reference, and whether that is accepted is
			// decided by the Java constructor. The cast exposes Handle on the Java.Lang.Object
			// base.
			__args [0] = new JniArgumentValue (fillColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillColor).Handle);
			__args [1] = new JniArgumentValue (strokeColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokeColor).Handle);
			// The float is passed by value, so no reference is created or released for it.
			__args [2] = new JniArgumentValue (strokeWidth);
			// Both create steps use the same signature and the same argument pointer, so the
			// object is allocated and then constructed with fillColor, strokeColor and strokeWidth
			// in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both color wrappers reachable until the Java constructor has returned; without
			// it the collector could finalize them and release their handles while JNI still uses
			// them.
			GC.KeepAlive (fillColor);
			GC.KeepAlive (strokeColor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='getFillColor' and count(parameter)=0]"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FillColor {
			// The Register attribute sits on the getter, tying FillColor to the Java method
			// getFillColor.
			[global::Android.Runtime.Register ("getFillColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "")]
			get {
				const string __id = "getFillColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				try {
					// Each read calls Java again and nothing is cached on the managed side, so the
					// value reflects the Java object at the time of the read.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='getStrokeColor' and count(parameter)=0]"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor StrokeColor {
			[global::Android.Runtime.Register ("getStrokeColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "")]
			get {
				const string __id = "getStrokeColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				try {
					// Read the same way as FillColor: one JNI call per access, and ownership of
					// the local reference passes to GetObject.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public unsafe float StrokeWidth {
			[global::Android.Runtime.Register ("getStrokeWidth", "()F", "")]
			get {
				const string __id = "getStrokeWidth.()F";
				try {
					// A float comes back by value, so unlike the color getters there is no
					// reference to take over or release.
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object obj)
		{
			// Equality follows the Java equals of this class, and GetHashCode below uses the Java
			// hashCode, so both stay consistent when brushes are dictionary keys.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a Java null reference rather than raising an
				// exception on the managed side.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The Java boolean comes back directly as a managed bool; no reference is
				// involved.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive in the finally block keeps obj's handle valid through the call,
				// including when the call throws.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='hashCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			try {
				// The hash is computed entirely by Java, so two wrappers of equal Java brushes
				// return the same value.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.style']/class[@name='NativeBrush']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay", DoNotGenerateAcw=true)]
	public sealed class DlogOverlay : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, and the class has no public constructor, so instances come from Create or from
		/// Java references the runtime wraps.
		/// </summary>
		internal DlogOverlay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the DlogOverlay Java class; the static Create resolves through it as well.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay", typeof (DlogOverlay));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay']/method[@name='_dataCaptureOverlayImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
		{
			// Returns the Java result typed as the abstract NativeDataCaptureOverlay, so the
			// runtime falls back to NativeDataCaptureOverlayInvoker when the object's class has no
			// more specific wrapper.
			const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDlogOverlay _impl ()
		{
			// Same call pattern as _dataCaptureOverlayImpl, but the result is typed as the
			// abstract NativeDlogOverlay.
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDlogOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DlogOverlay Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// A static Java method: it takes the DataCaptureContext wrapper and returns a
			// DlogOverlay.
			const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null; what Java does with it is decided on the
				// Java side.
				__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// A static call has no receiver, so only the argument pointer is passed and the
				// target class comes from the member cache.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// DlogOverlay is sealed, so the result is either its existing peer, a new
				// DlogOverlay wrapper, or null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DlogOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper, and so its handle, alive until the static call has
				// finished.
				GC.KeepAlive (dataCaptureContext);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Only wraps existing references; there is no public constructor, so a Companion comes
			/// from a Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The "$" is the JNI form of a nested Java class, so this cache targets
			/// DlogOverlay$Companion and not DlogOverlay.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay$Companion", typeof (Companion));
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='DlogOverlay.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
			[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DlogOverlay Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
			{
				// Same signature as DlogOverlay.Create, but resolved on the Companion class and
				// called as an instance method.
				const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DlogOverlay;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
					// This call needs this as its receiver, so it only works on a Companion that
					// wraps a live Java object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DlogOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The context wrapper stays reachable until the Java call returns.
					GC.KeepAlive (dataCaptureContext);
				}
			}

		}

	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeDataCaptureOverlay : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so only subclasses, including NativeDataCaptureOverlayInvoker, can wrap an
		/// existing reference with it.
		/// </summary>
		protected NativeDataCaptureOverlay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the NativeDataCaptureOverlay Java class; subclasses keep their own caches.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", typeof (NativeDataCaptureOverlay));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDataCaptureOverlay']/constructor[@name='NativeDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeDataCaptureOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when the Java side already created this object and is only
			// attaching the managed peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// For a managed subclass, GetType() selects the subclass's Java class, so Java sees
			// the subclass.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// The concrete type used when an overlay result typed as NativeDataCaptureOverlay wraps a Java
	/// object with no more specific wrapper, as with _dataCaptureOverlayImpl and
	/// AsDataCaptureOverlay.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class NativeDataCaptureOverlayInvoker : NativeDataCaptureOverlay {

		/// <summary>
		/// Wraps an existing Java reference only and never allocates a Java object.
		/// </summary>
		public NativeDataCaptureOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type while pointing at the same Java class as its base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", typeof (NativeDataCaptureOverlayInvoker));
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDlogOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeDlogOverlay : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDlogOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so only subclasses such as NativeDlogOverlayInvoker can wrap an existing
		/// reference through it.
		/// </summary>
		protected NativeDlogOverlay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the NativeDlogOverlay Java class; instance calls, the constructor and the
		/// static Create all resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay", typeof (NativeDlogOverlay));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDlogOverlay']/constructor[@name='NativeDlogOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeDlogOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when the Java side already created the object and is only attaching
			// the managed peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Allocates the Java class of GetType(), so a managed subclass overriding
			// AsDataCaptureOverlay gets its own Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate that Java invokes for asDataCaptureOverlay on a managed subclass; it is built
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_asDataCaptureOverlay;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AsDataCaptureOverlay. The runtime calls it while
		/// registering native methods for a managed subclass and binds the returned delegate to the
		/// Java method.
		/// </summary>
		static Delegate GetAsDataCaptureOverlayHandler ()
		{
			// Built once; JNINativeWrapper.CreateDelegate wraps n_AsDataCaptureOverlay so it can
			// be called from native code.
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// jnienv and native__this come from JNI; native__this is borrowed from the caller, which
		/// is why DoNotTransfer is used below.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object, runs its AsDataCaptureOverlay override,
			// and returns a new local reference for Java to own; a null result becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDlogOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsDataCaptureOverlay ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDlogOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDlogOverlay Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext dataCaptureContext)
		{
			// A static factory that takes the internal NativeDataCaptureContext rather than the
			// public DataCaptureContext used by DlogOverlay.Create.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// A static call with no receiver; the class is taken from this type's cache.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// NativeDlogOverlay is abstract, so unless a more specific wrapper is registered
				// the runtime wraps the result in NativeDlogOverlayInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDlogOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay", DoNotGenerateAcw=true)]
	internal class NativeDlogOverlayInvoker : NativeDlogOverlay {

		/// <summary>
		/// Wraps an existing reference only; this type never allocates a Java object.
		/// </summary>
		public NativeDlogOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own cache so ManagedPeerType reports the invoker type rather than the abstract base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDlogOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			// The key must match the Register attribute above, so both map to the same Java
			// method.
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				// Dispatches virtually on the Java object, so the Java class's own implementation
				// of asDataCaptureOverlay runs; a nonvirtual call could not work because the
				// method is abstract at this level.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is typed as NativeDataCaptureOverlay and, for Java classes with no
				// more specific wrapper, is wrapped in NativeDataCaptureOverlayInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache keyed to the invoker type while naming the same Java class as NativeDlogOverlay.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDlogOverlay", typeof (NativeDlogOverlayInvoker));
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeProfilingOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeProfilingOverlay : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeProfilingOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected constructor for wrapping an existing reference; used by subclasses and
		/// NativeProfilingOverlayInvoker.
		/// </summary>
		protected NativeProfilingOverlay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the NativeProfilingOverlay Java class, separate from the NativeDlogOverlay
		/// cache even though both expose asDataCaptureOverlay.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", typeof (NativeProfilingOverlay));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeProfilingOverlay']/constructor[@name='NativeProfilingOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeProfilingOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when the managed peer is being attached to a Java object that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Allocation without a constructor call; GetType() decides which Java class is
			// created.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Separate from NativeDlogOverlay's delegate of the same name, because each class
		/// registers its own Java method.
		/// </summary>
		static Delegate cb_asDataCaptureOverlay;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attributes on AsDataCaptureOverlay in this class
		/// and its invoker.
		/// </summary>
		static Delegate GetAsDataCaptureOverlayHandler ()
		{
			// Created on first request only; later calls return the same delegate.
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// native__this is a borrowed reference to the Java NativeProfilingOverlay being called.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer, calls its override, and hands Java a new local reference
			// to the result, or a zero handle for null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsDataCaptureOverlay ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeProfilingOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext dataCaptureContext)
		{
			// The Java static create takes a NativeDataCaptureContext and returns a
			// NativeProfilingOverlay.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// Invoked without a receiver; the class comes from the member cache.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Abstract result type: a Java object with no more specific wrapper is wrapped in
				// NativeProfilingOverlayInvoker, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// Registered for the same Java class so NativeProfilingOverlay results can be wrapped in this
	/// concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", DoNotGenerateAcw=true)]
	internal class NativeProfilingOverlayInvoker : NativeProfilingOverlay {

		/// <summary>
		/// Always wraps a reference the runtime already holds.
		/// </summary>
		public NativeProfilingOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own cache so ManagedPeerType matches the invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeProfilingOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			// Must stay equal to the method name and signature in the Register attribute above.
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				// Virtual dispatch on the Java object runs whichever Java class actually
				// implements asDataCaptureOverlay.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Keyed to the invoker type, naming the same Java class as NativeProfilingOverlay.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", typeof (NativeProfilingOverlayInvoker));
	}
}
