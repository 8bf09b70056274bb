/*
 * Wraps a Java camera-settings object so that managed code can build one and read its values back
 * through JNI. The public constructor packs fifteen values into a JNI argument buffer in the exact
 * order of the Java constructor signature. It then creates the Java instance and binds it to this
 * managed peer. Each property getter calls the matching Java getter nonvirtually on that instance.
 * Primitive results come back as they are, and object results are wrapped as managed peers, such
 * as the NativeFocusSettings passed in as the focus argument. Equality, hashing and the text form
 * are all taken from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/module/source/NativeCameraSettings
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraSettings", DoNotGenerateAcw=true)]
	public sealed class NativeCameraSettings : global::Java.Lang.Object {


		/// <summary>
		/// JNI class reference for the Java type, read from the shared _members table; `new` hides
		/// the base class's own class_ref so that code in this assembly gets this class instead.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table, so that lookups by JNI name
		/// and signature resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this peer is
		/// bound to; both are read from _members, so they always describe the same class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists: no Java constructor
		/// runs, and transfer decides whether this peer takes over the given reference or makes its
		/// own.
		/// </summary>
		internal NativeCameraSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches class, method and field ids for this Java class, keyed by JNI name and signature.
		/// The constructor and every getter go through it, so the class string must match the Java
		/// class's binary name exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraSettings", typeof (NativeCameraSettings));


		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "")]
		public unsafe NativeCameraSettings (global::Evsanix.DataCapture.Core.Source.VideoResolution preferredResolution, float minFrameRate, float maxFrameRate, float zoomFactor, float zoomGestureZoomFactor, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings focus, int api, bool overwriteWithHighestResolution, float exposureTargetBias, bool colorCorrection, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve toneMappingCurve, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction noiseReductionMode, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy regionControlStrategy, float torchLevel, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue properties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A nonzero handle here means the runtime is
			// activating this peer for a Java object that already exists, so building a second
			// Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [15];
			// A null managed argument is sent as a zero handle, which Java sees as null; whether
			// null is accepted is decided by the Java constructor. The same rule applies to every
			// object slot below.
			__args [0] = new JniArgumentValue ((preferredResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferredResolution).Handle);
			__args [1] = new JniArgumentValue (minFrameRate);
			__args [2] = new JniArgumentValue (maxFrameRate);
			__args [3] = new JniArgumentValue (zoomFactor);
			__args [4] = new JniArgumentValue (zoomGestureZoomFactor);
			__args [5] = new JniArgumentValue ((focus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) focus).Handle);
			__args [6] = new JniArgumentValue (api);
			__args [7] = new JniArgumentValue (overwriteWithHighestResolution);
			__args [8] = new JniArgumentValue (exposureTargetBias);
			__args [9] = new JniArgumentValue (colorCorrection);
			__args [10] = new JniArgumentValue ((toneMappingCurve == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toneMappingCurve).Handle);
			__args [11] = new JniArgumentValue ((noiseReductionMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) noiseReductionMode).Handle);
			__args [12] = new JniArgumentValue ((regionControlStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) regionControlStrategy).Handle);
			__args [13] = new JniArgumentValue (torchLevel);
			__args [14] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
			// Starts creating the Java instance for the runtime type of this peer. The signature
			// string must be identical to the one in the Register attribute above and in
			// FinishCreateInstance below, or the constructor lookup fails.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", GetType (), __args);
			// TransferLocalRef hands the new local reference over to this peer, which keeps its
			// own reference from here on. The handle must be set before FinishCreateInstance,
			// because that call acts on `this`.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor with the same fifteen
			// arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __args);
			// The buffer holds only raw handles. Keeping the six object arguments reachable until
			// after the JNI calls stops them from being collected, and their Java references
			// freed, while Java still reads them. The float, int and bool slots carry values, so
			// they need no such step.
			GC.KeepAlive (preferredResolution);
			GC.KeepAlive (focus);
			GC.KeepAlive (toneMappingCurve);
			GC.KeepAlive (noiseReductionMode);
			GC.KeepAlive (regionControlStrategy);
			GC.KeepAlive (properties);
		}

		/// <summary>
		/// Each getter calls its Java method by name plus JNI signature, nonvirtually on this
		/// instance, which matches the Java method because the class is sealed. An int result such
		/// as this one is returned unchanged.
		/// </summary>
		public unsafe int Api {
			[Register ("getApi", "()I", "")]
			get {
				const string __id = "getApi.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// A Java boolean (Z) arrives as a managed bool with no further conversion.
		/// </summary>
		public unsafe bool ColorCorrection {
			[Register ("getColorCorrection", "()Z", "")]
			get {
				const string __id = "getColorCorrection.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Java float (F) maps to .NET Single, hence InvokeNonvirtualSingleMethod; the same path
		/// serves the other float getters.
		/// </summary>
		public unsafe float ExposureTargetBias {
			[Register ("getExposureTargetBias", "()F", "")]
			get {
				const string __id = "getExposureTargetBias.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the returned local reference in a NativeFocusSettings peer and releases that
		/// reference. A null Java result gives null, so callers must allow for a missing focus
		/// object.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings Focus {
			[Register ("getFocus", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;", "")]
			get {
				const string __id = "getFocus.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns whatever the Java object holds; no relation to MinFrameRate is checked on the
		/// managed side.
		/// </summary>
		public unsafe float MaxFrameRate {
			[Register ("getMaxFrameRate", "()F", "")]
			get {
				const string __id = "getMaxFrameRate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe float MinFrameRate {
			[Register ("getMinFrameRate", "()F", "")]
			get {
				const string __id = "getMinFrameRate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same wrapping path as Focus, here for the noise-reduction object given as constructor
		/// slot 11.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction NoiseReductionMode {
			[Register ("getNoiseReductionMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")]
			get {
				const string __id = "getNoiseReductionMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read from the Java object; it corresponds to slot 7 of the constructor buffer.
		/// </summary>
		public unsafe bool OverwriteWithHighestResolution {
			[Register ("getOverwriteWithHighestResolution", "()Z", "")]
			get {
				const string __id = "getOverwriteWithHighestResolution.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same object-wrapping path, here for the public VideoResolution type passed as the first
		/// constructor argument.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Source.VideoResolution PreferredResolution {
			[Register ("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
			get {
				const string __id = "getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the JSON value peer held by the Java object, or null when Java holds null.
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
		/// Wraps the region strategy object, constructor slot 12, or returns null if Java returns
		/// null.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy RegionControlStrategy {
			[Register ("getRegionControlStrategy", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;", "")]
			get {
				const string __id = "getRegionControlStrategy.()Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the tone-map curve object, constructor slot 10, in the same way.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve ToneMappingCurve {
			[Register ("getToneMappingCurve", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")]
			get {
				const string __id = "getToneMappingCurve.()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float read, constructor slot 13; the value is not clamped or checked on the managed
		/// side.
		/// </summary>
		public unsafe float TorchLevel {
			[Register ("getTorchLevel", "()F", "")]
			get {
				const string __id = "getTorchLevel.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Float read of the zoom factor, constructor slot 3.
		/// </summary>
		public unsafe float ZoomFactor {
			[Register ("getZoomFactor", "()F", "")]
			get {
				const string __id = "getZoomFactor.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Float read of the gesture zoom factor, constructor slot 4, the last of the four
		/// consecutive F values.
		/// </summary>
		public unsafe float ZoomGestureZoomFactor {
			[Register ("getZoomGestureZoomFactor", "()F", "")]
			get {
				const string __id = "getZoomGestureZoomFactor.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraSettings']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			// Equality is decided by the Java equals method, so two different managed peers
			// compare equal whenever their Java objects do. A null argument is sent as Java null.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so obj stays alive until its handle is no
				// longer in use.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraSettings']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Taken from Java hashCode, so it agrees with the Java-based Equals above; two
			// settings objects that are equal hash alike.
			const string __id = "hashCode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraSettings']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// GetString converts the returned java.lang.String into a managed string and releases
			// the local reference; the text itself is produced by Java toString.
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
