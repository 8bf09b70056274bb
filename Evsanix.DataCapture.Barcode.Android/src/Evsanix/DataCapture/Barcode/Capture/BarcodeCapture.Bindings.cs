/*
 * Exposes a Java barcode-capture object to .NET through JNI. Each member follows the same path: it
 * builds an __id key (Java method name, a dot, then the JNI signature), packs the arguments into a
 * stackalloc'd JniArgumentValue array, and invokes the method through the static _members table.
 * Returned Java references are wrapped with GetObject. The nested Companion has its own table and
 * reaches the same Java operations through instance calls. ApplySettingsInternal,
 * CreateRecommendedCameraSettingsInternal, FromJsonInternal and UpdateFromJsonInternal are
 * internal, and the public wrappers in BarcodeCapture.cs call them.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Evsanix.DataCapture.Barcode.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCapture", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeCapture : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode, global::System.IDisposable {
		/// <summary>
		/// Binds the JNI class name to this managed type; every call below looks up its Java method
		/// in this table by the __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCapture", typeof (BarcodeCapture));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code using BarcodeCapture.class_ref
		/// gets this class's handle and not java.lang.Object's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base Java.Lang.Object machinery resolve members
		/// against BarcodeCapture rather than its Java base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref, taken from the shared _members table.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is BarcodeCapture.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor; the runtime uses this one when it wraps an existing Java
		/// reference, for example inside GetObject, and transfer says how ownership of that
		/// reference is handled.
		/// </summary>
		internal BarcodeCapture (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
		public unsafe void AddListener (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener listener)
		{
			// In the signature, the L...; form is one object parameter and the trailing V is a
			// void return.
			const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast through IJavaObject to Java.Lang.Object to reach its JNI
			// handle; a null listener is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) ((global::Android.Runtime.IJavaObject) listener)).Handle);
			// A nonvirtual call runs BarcodeCapture's own Java implementation without virtual
			// dispatch.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the managed listener reachable until the Java call has returned, so its handle
			// cannot be released while Java is still using it.
			GC.KeepAlive (listener);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='getDataCaptureContext' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Context {
			[global::Android.Runtime.Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			get {
				const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
				// Passing null means there are no arguments; the Java method returns a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which wraps it in a
				// DataCaptureContext peer; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='isEnabled' and count(parameter)=0]"
		public unsafe bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				// The ()Z signature returns a Java boolean, which maps straight to bool with no
				// wrapping or reference cleanup.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool goes by value, so unlike the object setters this one needs no KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='getFeedback' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback Feedback {
			[global::Android.Runtime.Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
			get {
				const string __id = "getFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is wrapped as a BarcodeCaptureFeedback peer in the
				// same way as Context.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", "")]
			set {
				const string __id = "setFeedback.(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Here value.Handle is read directly, while PointOfInterest first casts to
				// Java.Lang.Object; null clears the Java field by passing IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the feedback object alive until setFeedback has returned.
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='getPointOfInterest' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[global::Android.Runtime.Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read creates a fresh wrapper from the returned reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
			set {
				const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The PointWithUnit is cast to Java.Lang.Object to get its handle; null becomes a
				// Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSettings']]"
		[global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V", "")]
		internal unsafe void ApplySettingsInternal (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings settings)
		{
			// Overload with no completion callback; the caller cannot tell from this call when
			// Java has finished applying the settings.
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null settings are passed on as a Java null; what Java does with that happens on the
			// Java side.
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps settings alive until applySettings has returned.
			GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSettings'] and parameter[2][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V", "")]
		internal unsafe void ApplySettingsInternal (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings settings, global::Java.Lang.IRunnable whenDone)
		{
			// Overload with a java.lang.Runnable, which Java runs when applying is done;
			// ApplySettingsAsync relies on it to complete its task.
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
			// whenDone goes through the same IJavaObject cast as the listeners; a null callback is
			// passed as a Java null.
			__args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ((global::Android.Runtime.IJavaObject) whenDone)).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (settings);
			// Both arguments are kept alive until the Java call returns; the callback's Java side
			// may run later, and that lifetime is handled by the Java reference passed here.
			GC.KeepAlive (whenDone);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettingsInternal ()
		{
			const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
			// StaticMethods calls the Java static method with no instance and no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call wraps a new CameraSettings reference returned by Java.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSettings']]"
		[global::Android.Runtime.Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext context, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings settings)
		{
			// Despite the C# name Create, this is bound to Java's static forDataCaptureContext,
			// which takes a context and settings and returns a BarcodeCapture.
			const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The context is cast to Java.Lang.Object for its handle, and settings uses its Handle
			// directly; either one can be null and is then sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result is wrapped before the KeepAlive calls, so both inputs stay reachable
			// across the invocation and the wrapping.
			var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (context);
			GC.KeepAlive (settings);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture FromJsonInternal (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, string jsonData)
		{
			const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
			// NewString creates a Java string local reference from the managed text; it must be
			// deleted, and that happens after the call.
			var native_jsonData = JNIEnv.NewString (jsonData);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JniArgumentValue (native_jsonData);
			// A static call; any Java exception surfaces here, before the local string reference
			// is deleted.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Frees the local reference once the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_jsonData);
			// Only the context needs KeepAlive, because the JSON travels as the separate Java
			// string created above.
			GC.KeepAlive (dataCaptureContext);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener']]"
		[global::Android.Runtime.Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) ((global::Android.Runtime.IJavaObject) listener)).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (listener);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
		internal unsafe void UpdateFromJsonInternal (string jsonData)
		{
			// Takes a JSON string and updates this existing instance.
			const string __id = "updateFromJson.(Ljava/lang/String;)V";
			var native_jsonData = JNIEnv.NewString (jsonData);
			// The finally block deletes the local string reference even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

		/// <summary>
		/// Binds the nested Java class BarcodeCapture$Companion, which offers the outer class's
		/// static operations as instance methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate table bound to the Companion class, so its calls look up methods there
			/// and not on BarcodeCapture.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion", typeof (Companion));

			/// <summary>
			/// Hides the inherited class_ref so that it returns the Companion class handle.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base Object machinery resolve against Companion.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle from Companion's own table.
			/// </summary>
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Companion as the managed type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Companion reference.
			/// </summary>
			internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture.Companion']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
			public unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettings ()
			{
				const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
				// Unlike the outer static method, this one is invoked on the Companion instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture.Companion']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSettings']]"
			[global::Android.Runtime.Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture ForDataCaptureContext (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings settings)
			{
				// Same signature as the outer class's forDataCaptureContext.
				const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				// Called as an instance method on this Companion; null arguments become Java nulls
				// as in Create.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned BarcodeCapture is wrapped before its inputs are released to the
				// collector.
				var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (dataCaptureContext);
				GC.KeepAlive (settings);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture.Companion']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture FromJson (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, string jsonData)
			{
				const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
				// The Java string created here is deleted after the call and the wrapping.
				var native_jsonData = JNIEnv.NewString (jsonData);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [1] = new JniArgumentValue (native_jsonData);
				// If this invocation throws, execution skips the DeleteLocalRef below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Frees the JSON string's local reference once the result is wrapped.
				JNIEnv.DeleteLocalRef (native_jsonData);
				GC.KeepAlive (dataCaptureContext);
				return __r;
			}
		}

		/// <summary>
		/// Builds an IBarcodeCaptureListenerImplementor and passes this capture to its constructor.
		/// </summary>
		IBarcodeCaptureListenerImplementor __CreateIBarcodeCaptureListenerImplementor ()
		{
			return new IBarcodeCaptureListenerImplementor (this);
		}

	}
}
