/*
 * Wraps a Java class that holds a view size, a pixels-per-dip factor, a rotation, a point of
 * interest and margins. The five-argument constructor creates the Java object; each getter then
 * reads one value back through a JNI call, so values always come from the Java object and none is
 * stored in managed fields. Equals, GetHashCode and ToString are sealed overrides that forward to
 * Java's equals, hashCode and toString, so managed equality and hashing follow the Java class. All
 * calls share the static _members table, which caches lookups keyed by name and descriptor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFrameOfReference", DoNotGenerateAcw=true)]
	public sealed class NativeFrameOfReference : global::Java.Lang.Object {

		/// <summary>
		/// Every constructor and getter below finds its Java member through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFrameOfReference", typeof (NativeFrameOfReference));

		/// <summary>
		/// Gives other code in this assembly the Java class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type reported here tie this wrapper to exactly one Java class
		/// for the runtime's call helpers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only by the runtime when it wraps an existing Java reference; no Java constructor
		/// runs.
		/// </summary>
		internal NativeFrameOfReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/constructor[@name='NativeFrameOfReference' and count(parameter)=5 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit'] and parameter[5][@type='com.evsanix.datacapture.core.common.geometry.MarginsWithUnit']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FILcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "")]
		public unsafe NativeFrameOfReference (global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit? viewSize, float pixelsPerDip, int rotation, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? pointOfInterest, global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit? margins) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the runtime is building this wrapper for an existing Java
			// object, so creation is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Five stack slots in the order of the Java constructor descriptor: size, float, int,
			// point, margins; a different order would send values to the wrong parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null managed argument becomes a Java null reference; this code does not check it.
			__args [0] = new JniArgumentValue ((viewSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewSize).Handle);
			// Primitives go by value, so pixelsPerDip and rotation need no reference handling or
			// KeepAlive.
			__args [1] = new JniArgumentValue (pixelsPerDip);
			__args [2] = new JniArgumentValue (rotation);
			__args [3] = new JniArgumentValue ((pointOfInterest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointOfInterest).Handle);
			__args [4] = new JniArgumentValue ((margins == null) ? IntPtr.Zero : ((global::Java.Lang.Object) margins).Handle);
			// The descriptor passed here must match the argument block; this.GetType() selects the
			// Java class to allocate.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FILcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", this.GetType (), __args);
			// The new reference is owned by this wrapper before the constructor body runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same five arguments on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FILcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", this, __args);
			// The three wrappers must stay reachable until the Java constructor has used their
			// handles; otherwise they could be finalized mid-call.
			GC.KeepAlive (viewSize);
			GC.KeepAlive (pointOfInterest);
			GC.KeepAlive (margins);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='getMargins' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit Margins {
			[Register ("getMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "")]
			get {
				const string __id = "getMargins.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
				// The non-virtual call form targets the getter declared on this Java class; a Java
				// null comes back as a managed null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='getPixelsPerDip' and count(parameter)=0]"
		public unsafe float PixelsPerDip {
			[Register ("getPixelsPerDip", "()F", "")]
			get {
				const string __id = "getPixelsPerDip.()F";
				// A Java float maps straight to a managed float, so there is nothing to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='getPointOfInterest' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				// Each read makes a new JNI call and hands the returned local reference to the
				// wrapper lookup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='getRotation' and count(parameter)=0]"
		public unsafe int Rotation {
			[Register ("getRotation", "()I", "")]
			get {
				const string __id = "getRotation.()I";
				// The int is returned unchanged; no range check happens on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='getViewSize' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit ViewSize {
			[Register ("getViewSize", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
			get {
				const string __id = "getViewSize.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
				// Like the other object getters, reads from Java on each access rather than from a
				// cached field.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent to Java as a null reference, and Java's equals decides the
			// outcome.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Equality is decided entirely by the Java method, so two wrappers compare equal
			// exactly when Java says their objects are.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			// Keeps the argument wrapper alive until Java has finished reading its handle.
			GC.KeepAlive (obj);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			// Uses Java's hashCode so hashing stays consistent with the forwarded Equals when
			// instances are used as dictionary keys.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFrameOfReference']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string and releases the local
			// reference; the null-forgiving operator assumes Java never returns null here.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
