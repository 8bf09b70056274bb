/*
 * Wraps a Java focus-settings object, the type that NativeCameraSettings takes as its focus
 * argument and returns from its Focus property. The public constructor marshals its six arguments
 * in the order of the Java signature, creates the Java instance and binds it to this peer. Getters
 * then call the Java getters nonvirtually, returning primitives directly and wrapping object
 * results as managed peers. Equality, hashing and the text form come from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/module/source/NativeFocusSettings
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFocusSettings", DoNotGenerateAcw=true)]
	public sealed class NativeFocusSettings : global::Java.Lang.Object {


		/// <summary>
		/// Class reference for the Java type from _members; `new` hides the inherited member of the
		/// same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base use this class's member table when resolving methods by
		/// JNI name and signature.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type reported for this peer stay in step.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry for wrapping a Java focus-settings object that already exists; no Java
		/// constructor runs.
		/// </summary>
		internal NativeFocusSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches ids for this Java class; the constructor and every getter look up their members
		/// here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFocusSettings", typeof (NativeFocusSettings));


		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(FLcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;ZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", "")]
		public unsafe NativeFocusSettings (float manualLensPosition, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy selectedFocusStrategy, bool shouldPreferSmoothAutoFocus, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue properties, global::Evsanix.DataCapture.Core.Common.Geometry.Point manualFocusPoint, global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy focusGestureStrategy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime is activating this peer for an existing Java
			// object, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Six slots in signature order: F, then the strategy object, Z, the JSON object, the
			// Point and the gesture strategy. For example, slot 2 must be the bool because the Z
			// comes right after the strategy object in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (manualLensPosition);
			// A null strategy is passed as a zero handle, so Java receives null; the other object
			// slots follow the same rule.
			__args [1] = new JniArgumentValue ((selectedFocusStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedFocusStrategy).Handle);
			__args [2] = new JniArgumentValue (shouldPreferSmoothAutoFocus);
			__args [3] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
			__args [4] = new JniArgumentValue ((manualFocusPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manualFocusPoint).Handle);
			__args [5] = new JniArgumentValue ((focusGestureStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) focusGestureStrategy).Handle);
			// Starts creating the Java instance; the signature must match the Register attribute
			// and FinishCreateInstance exactly.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FLcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;ZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", GetType (), __args);
			// Takes over the new local reference before FinishCreateInstance runs the Java
			// constructor on `this`.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FLcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;ZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", this, __args);
			// Keeps the four object arguments reachable until the JNI calls are done, so their
			// handles in the buffer stay valid; the float and bool slots hold plain values.
			GC.KeepAlive (selectedFocusStrategy);
			GC.KeepAlive (properties);
			GC.KeepAlive (manualFocusPoint);
			GC.KeepAlive (focusGestureStrategy);
		}

		/// <summary>
		/// Wraps the gesture strategy object returned by Java, releasing the local reference; a
		/// null result gives null.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy FocusGestureStrategy {
			[Register ("getFocusGestureStrategy", "()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
			get {
				const string __id = "getFocusGestureStrategy.()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Point peer for the Java object's manual focus point, or null if Java holds
		/// none.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point ManualFocusPoint {
			[Register ("getManualFocusPoint", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getManualFocusPoint.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float read through InvokeNonvirtualSingleMethod; the value is returned without range
		/// checks.
		/// </summary>
		public unsafe float ManualLensPosition {
			[Register ("getManualLensPosition", "()F", "")]
			get {
				const string __id = "getManualLensPosition.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the JSON value peer held by the Java object; it is separate from the camera
		/// settings' own Properties.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue Properties {
			[Register ("getProperties", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")]
			get {
				const string __id = "getProperties.()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the NativeFocusStrategy object from constructor slot 1, or returns null.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy SelectedFocusStrategy {
			[Register ("getSelectedFocusStrategy", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;", "")]
			get {
				const string __id = "getSelectedFocusStrategy.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean read of the flag passed as constructor slot 2.
		/// </summary>
		public unsafe bool ShouldPreferSmoothAutoFocus {
			[Register ("getShouldPreferSmoothAutoFocus", "()Z", "")]
			get {
				const string __id = "getShouldPreferSmoothAutoFocus.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFocusSettings']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			// Java equals decides equality, so peers of distinct Java objects with equal contents
			// compare equal when Java says so; null is sent as Java null.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the call throws, keeping obj alive while its handle is in use.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFocusSettings']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Delegates to Java hashCode so that it stays consistent with the Java-based Equals.
			const string __id = "hashCode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeFocusSettings']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// Returns Java toString converted to a managed string, with the local reference
			// released by GetString.
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
