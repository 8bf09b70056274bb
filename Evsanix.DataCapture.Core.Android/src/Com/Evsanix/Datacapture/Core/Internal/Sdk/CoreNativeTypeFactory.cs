/*
 * Exposes a Java-side converter singleton to managed code. Each Convert overload puts its one
 * argument into a JNI argument slot, calls the Java convert method with the matching JNI signature
 * nonvirtually on this instance, and wraps the returned Java reference as a managed object.
 * Several overloads come in opposite-direction pairs between public types and their Native
 * counterparts: context status, camera settings, brush and color. Others convert only one way.
 * Every call goes through the static _members table, which resolves the Java class and looks up
 * method IDs by string key. Reference arguments are kept reachable until the Java call has
 * returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.Source;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Area;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Component;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Component;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Json;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory", DoNotGenerateAcw=true)]
	public sealed class CoreNativeTypeFactory : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class this wrapper is bound to, taken from the shared
		/// _members table. Code elsewhere in the assembly can use it for class-level JNI calls. The
		/// reference belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same static member table that every Convert call
		/// uses, so instance-method lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invokers below, this class keeps no per-instance class reference; the
		/// threshold is the class handle held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the threshold class, read from the same member table so the
		/// two always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base whether the wrapper
		/// takes over and later releases the incoming reference. Instance reaches this constructor
		/// through GetObject when no managed peer exists yet for the Java object.
		/// </summary>
		internal CoreNativeTypeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single lookup table for this Java class, keyed by its JNI name and shared by all
		/// instances. Instance and every Convert method pass it string keys (field or method name
		/// plus JNI signature), and it resolves and caches the matching IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory", typeof (CoreNativeTypeFactory));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.CoreNativeTypeFactory Instance {
			get {
				// Reads the static Java field INSTANCE on every access rather than caching it; the
				// key is the field name followed by its JNI type descriptor. TransferLocalRef
				// hands the local reference to GetObject. GetObject either returns a managed peer
				// already registered for that Java object or builds one, and frees the local
				// reference either way, so nothing is left to release here.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.CoreNativeTypeFactory> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.area.LocationSelection']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection Convert (global::Evsanix.DataCapture.Core.Area.ILocationSelection source)
		{
			// Converts a public location selection into its native form. The id is the Java method
			// name, a dot, then its JNI signature. _members uses it to find and cache the method
			// ID, so it must match the Register attribute exactly or the lookup fails at run time.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/area/LocationSelection;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
			// One argument slot on the stack. It is only read during the call, so stack memory is
			// enough and nothing needs freeing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null selection becomes a null Java reference. A non-null value is cast to
			// Java.Lang.Object, so an ILocationSelection implemented by a type outside that
			// hierarchy throws InvalidCastException here, before any JNI call is made.
			__args [0] = new JniArgumentValue (((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			// Nonvirtual call: the implementation of convert declared on this Java class runs even
			// if the object's runtime class overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper take over the returned local reference. A null
			// Java result yields a null managed value.
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps source reachable until after the Java call. Without it the collector could
			// finalize the managed wrapper and release its handle while Java is still reading it.
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.ContextStatus']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/common/ContextStatus;)Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus Convert (global::Evsanix.DataCapture.Core.Common.ContextStatus source)
		{
			// Public-to-native direction of the context status pair; the overload taking
			// NativeContextStatus goes the other way. Every reference-type overload takes a single
			// argument, so a bare null literal passed to Convert is ambiguous and does not
			// compile. Callers must cast null to the intended parameter type.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/common/ContextStatus;)Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings Convert (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings source)
		{
			// Native-to-public direction of the camera settings pair, the reverse of the overload
			// taking CameraSettings. Apart from the types, the steps match the location selection
			// overload: marshal the handle, call nonvirtually, wrap the result, keep the argument
			// alive.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/source/CameraSettings;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;)Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener Convert (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener source)
		{
			// Both the parameter and the result are internal UI-module types, so this overload
			// stays within internal types rather than producing a public API object.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;)Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext source)
		{
			// Produces the public DataCaptureContext wrapper for a native context. If the returned
			// Java object already has a managed peer, GetObject returns that peer instead of
			// creating a second wrapper.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings source)
		{
			// Native-to-public conversion for context settings. No overload in this class goes the
			// other way for this type.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)I", "")]
		public unsafe int Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor source)
		{
			// Turns a native color into an int, the reverse of Convert(int). The result is a
			// primitive, so InvokeNonvirtualInt32Method returns the value directly and no
			// reference has to be wrapped or released.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			GC.KeepAlive (source);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.NativeContextStatus']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)Lcom/evsanix/datacapture/core/common/ContextStatus;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.ContextStatus Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus source)
		{
			// Native-to-public direction of the context status pair, the counterpart of the
			// ContextStatus overload above.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)Lcom/evsanix/datacapture/core/common/ContextStatus;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.ContextStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)Lcom/evsanix/datacapture/core/data/FrameData;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Data.IFrameData Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData source)
		{
			// Declared to return the IFrameData interface, although the JNI signature names the
			// FrameData class. GetObject resolves the returned Java object to a managed peer that
			// implements the interface.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)Lcom/evsanix/datacapture/core/data/FrameData;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/json/JsonValue;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Json.JsonValue Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue source)
		{
			// Wraps a native JSON value as the public JsonValue. The only other JSON entry point
			// here starts from a string (Convert(string)), not from JsonValue.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/json/JsonValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush source)
		{
			// Native-to-public direction of the brush pair; Convert(Brush) goes the other way.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeRectangularViewfinderAnimation']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", "")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation source)
		{
			// One-way conversion of a native rectangular viewfinder animation into its public
			// type. This class has no reverse overload for it.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.Camera']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/source/Camera;)Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera Convert (global::Evsanix.DataCapture.Core.Source.Camera camera)
		{
			// Maps a public Camera to the internal NativeAbstractCamera. The camera must be a Java
			// peer for the cast below to succeed. A null camera is sent as a null Java reference.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/source/Camera;)Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) camera) == null ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (camera);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.CameraSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings Convert (global::Evsanix.DataCapture.Core.Source.CameraSettings source)
		{
			// Public-to-native direction of the camera settings pair.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush Convert (global::Evsanix.DataCapture.Core.UI.Style.Brush source)
		{
			// Public-to-native direction of the brush pair.
			const string __id = "convert.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle));
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __ro = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (source);
			return __ro;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convert", "(I)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor Convert (int source)
		{
			// Builds a native color from an int. The value goes into the slot by value, so there
			// is no handle to null-check and no KeepAlive is needed. For example,
			// Convert(Convert(c)) for a NativeColor c sends the int from the overload above
			// straight back into this method.
			const string __id = "convert.(I)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (source);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convert", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue Convert (string source)
		{
			const string __id = "convert.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
			// Creates a Java string local reference from the managed string, owned by this method.
			// It must exist before the call because the Java side cannot read a managed string.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as NativeJsonValue. Returning from inside try still runs
				// the finally block before the value reaches the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws. Otherwise repeated calls within one native frame would pile up entries
				// in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("convert", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Component.IDataCaptureComponent> Convert (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Component.NativeDataCaptureComponent> components)
		{
			const string __id = "convert.(Ljava/util/ArrayList;)Ljava/util/List;";
			// Turns the managed component list into a local reference to a Java list, which is
			// passed as the ArrayList argument and released in the finally block below.
			IntPtr native_components = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Component.NativeDataCaptureComponent>.ToLocalJniHandle (components);try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_components);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned java.util.List as a managed IList of
				// IDataCaptureComponent and takes over its local reference.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Component.IDataCaptureComponent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whatever the call's outcome. The KeepAlive that follows keeps the managed
				// list, and the Java peers it holds, reachable until this point so their handles
				// stay valid during the call.
				JNIEnv.DeleteLocalRef (native_components);
				global::System.GC.KeepAlive (components);
			}
		}

	}
}
