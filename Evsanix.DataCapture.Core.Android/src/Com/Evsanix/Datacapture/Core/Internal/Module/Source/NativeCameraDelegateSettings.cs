/*
 * Binds the Java class NativeCameraDelegateSettings, a bundle of camera configuration values that
 * are all set by one fifteen-argument constructor and read back through getters; the binding
 * exposes no setters. Each getter calls the Java getter non-virtually through the shared _members
 * table, which works because the class is sealed and no managed subclass can override it.
 * Primitive results are returned directly, and object results are wrapped as managed peers that
 * take over the returned local reference. The public constructor creates the Java object and
 * attaches it to this wrapper, while the internal constructor wraps a reference that already
 * exists on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
	/// <summary>
	/// Binds to the existing Java class by its JNI name, and no Java callable wrapper is generated
	/// for it; this fits a sealed class that cannot be subclassed from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings", DoNotGenerateAcw=true)]
	public sealed class NativeCameraDelegateSettings : global::Java.Lang.Object {
		/// <summary>
		/// The single member table for this class: it holds the Java class reference and caches
		/// method and constructor IDs by the name-plus-signature keys below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings", typeof (NativeCameraDelegateSettings));

		/// <summary>
		/// Gives the handle of the Java class reference held by _members, for code that needs the
		/// jclass itself.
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
		/// ThresholdClass and ThresholdType both come from _members, tying this wrapper to the
		/// bound Java class and to NativeCameraDelegateSettings as its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a reference obtained from Java without creating a new Java object; transfer
		/// decides whether this wrapper owns the reference and releases it later.
		/// </summary>
		internal NativeCameraDelegateSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe bool ColorCorrection {
			[global::Android.Runtime.Register ("getColorCorrection", "()Z", "")]
			get {
				const string __id = "getColorCorrection.()Z";
				// The call is non-virtual, so the getColorCorrection of this exact Java class runs
				// with no override lookup, and its boolean comes back unchanged.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement EdgeEnhancementMode {
			[global::Android.Runtime.Register ("getEdgeEnhancementMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
			get {
				const string __id = "getEdgeEnhancementMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
				// For an object result, the local reference from JNI is taken over by the managed
				// wrapper and released; a Java null still yields null despite the !.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe long ExposureDuration {
			[global::Android.Runtime.Register ("getExposureDuration", "()J", "")]
			get {
				const string __id = "getExposureDuration.()J";
				// Signature ()J returns a 64-bit Java long as is, with no conversion of unit or
				// range.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		public unsafe float ExposureTargetBias {
			[global::Android.Runtime.Register ("getExposureTargetBias", "()F", "")]
			get {
				const string __id = "getExposureTargetBias.()F";
				// ()F is a 32-bit Java float, returned unchanged.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe long FrameDuration {
			[global::Android.Runtime.Register ("getFrameDuration", "()J", "")]
			get {
				const string __id = "getFrameDuration.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Size2 FrameResolution {
			[global::Android.Runtime.Register ("getFrameResolution", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "")]
			get {
				const string __id = "getFrameResolution.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
				// Returns a managed Size2 wrapper for the Java resolution object; nothing is
				// cached, so each read makes a fresh JNI call and creates a wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode MacroAutofocusMode {
			[global::Android.Runtime.Register ("getMacroAutofocusMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;", "")]
			get {
				const string __id = "getMacroAutofocusMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;";
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe float MaxFrameRate {
			[global::Android.Runtime.Register ("getMaxFrameRate", "()F", "")]
			get {
				const string __id = "getMaxFrameRate.()F";
				// The value is read from Java each time; the binding keeps no managed copy of what
				// was passed to the constructor.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe float MinFrameRate {
			[global::Android.Runtime.Register ("getMinFrameRate", "()F", "")]
			get {
				const string __id = "getMinFrameRate.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction NoiseReductionMode {
			[global::Android.Runtime.Register ("getNoiseReductionMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")]
			get {
				const string __id = "getNoiseReductionMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;";
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe bool SceneChangeDetection {
			[global::Android.Runtime.Register ("getSceneChangeDetection", "()Z", "")]
			get {
				const string __id = "getSceneChangeDetection.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve ToneMappingCurve {
			[global::Android.Runtime.Register ("getToneMappingCurve", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")]
			get {
				const string __id = "getToneMappingCurve.()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState TorchState {
			[global::Android.Runtime.Register ("getTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
			get {
				const string __id = "getTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;";
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe bool ZoomAffectsMeteringArea {
			[global::Android.Runtime.Register ("getZoomAffectsMeteringArea", "()Z", "")]
			get {
				const string __id = "getZoomAffectsMeteringArea.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe float ZoomFactor {
			[global::Android.Runtime.Register ("getZoomFactor", "()F", "")]
			get {
				const string __id = "getZoomFactor.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;ZLcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;ZLcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;ZJJ)V", "")]
		public unsafe NativeCameraDelegateSettings (global::Evsanix.DataCapture.Core.Common.Geometry.Size2 frameResolution, float minFrameRate, float maxFrameRate, float zoomFactor, float exposureTargetBias, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement edgeEnhancementMode, bool colorCorrection, global::Evsanix.DataCapture.Core.Source.TorchState torchState, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve toneMappingCurve, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction noiseReductionMode, bool zoomAffectsMeteringArea, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode macroAutofocusMode, bool sceneChangeDetection, long exposureDuration, long frameDuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object was bound to this instance before the
			// constructor body ran; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor key is just the JNI signature, and its parameter codes fix the slot
			// order below: Size2, four F, edge enhancement, Z, three objects, Z, macro mode, Z,
			// and two J.
			const string __id = "(Lcom/evsanix/datacapture/core/common/geometry/Size2;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;ZLcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;ZLcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;ZJJ)V";
			// Fifteen slots, one for each constructor parameter, and each index must match the
			// parameter's position in the signature; for example, exposureTargetBias sits at index
			// 4 as the fourth F.
			JniArgumentValue* __args = stackalloc JniArgumentValue [15];
			// frameResolution is a Size2 wrapper whose Handle is read directly; any null reference
			// argument here becomes IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue ((frameResolution == null) ? IntPtr.Zero : frameResolution.Handle);
			__args [1] = new JniArgumentValue (minFrameRate);
			__args [2] = new JniArgumentValue (maxFrameRate);
			__args [3] = new JniArgumentValue (zoomFactor);
			__args [4] = new JniArgumentValue (exposureTargetBias);
			__args [5] = new JniArgumentValue ((edgeEnhancementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edgeEnhancementMode).Handle);
			__args [6] = new JniArgumentValue (colorCorrection);
			__args [7] = new JniArgumentValue ((torchState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) torchState).Handle);
			__args [8] = new JniArgumentValue ((toneMappingCurve == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toneMappingCurve).Handle);
			__args [9] = new JniArgumentValue ((noiseReductionMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) noiseReductionMode).Handle);
			__args [10] = new JniArgumentValue (zoomAffectsMeteringArea);
			__args [11] = new JniArgumentValue ((macroAutofocusMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macroAutofocusMode).Handle);
			__args [12] = new JniArgumentValue (sceneChangeDetection);
			__args [13] = new JniArgumentValue (exposureDuration);
			__args [14] = new JniArgumentValue (frameDuration);
			// Creates the Java instance for the runtime type of this object; because the class is
			// sealed, that type is always NativeCameraDelegateSettings.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the new reference to this wrapper and takes over the local reference before
			// FinishCreateInstance runs with the same key and arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the six reference arguments need KeepAlive; the nine primitives (four floats,
			// three bools, two longs) were copied into their slots.
			GC.KeepAlive (frameResolution);
			GC.KeepAlive (edgeEnhancementMode);
			GC.KeepAlive (torchState);
			GC.KeepAlive (toneMappingCurve);
			GC.KeepAlive (noiseReductionMode);
			GC.KeepAlive (macroAutofocusMode);
		}

		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Calls Java toString non-virtually and converts the returned Java string to a .NET
			// string, releasing the local reference; a null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
