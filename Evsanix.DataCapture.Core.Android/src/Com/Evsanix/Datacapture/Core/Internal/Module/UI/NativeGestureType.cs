/*
 * Exposes a Java enum of gesture kinds to C#. Its four constants are read as static fields, and it
 * provides the enum's standard valueOf and values methods. Every member goes through the _members
 * lookup table. Each property access performs a fresh JNI field read and wraps the result as a
 * managed peer. Strings and arrays are converted between Java and managed form at the call
 * boundary.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureType", DoNotGenerateAcw=true)]
	public sealed class NativeGestureType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='DOUBLE_TAP']"
		[Register ("DOUBLE_TAP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType DoubleTap {
			get {
				// The id is the field name plus the enum's type signature. It must match the Java
				// field exactly for the lookup to succeed.
				var __id = "DOUBLE_TAP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
				// Reads the static field on every access. No value is cached on the managed side.
				var __z = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// care of releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_DOWN']"
		[Register ("SWIPE_DOWN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeDown {
			get {
				var __id = "SWIPE_DOWN.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
				var __z = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_UP']"
		[Register ("SWIPE_UP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeUp {
			get {
				var __id = "SWIPE_UP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
				var __z = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='TAP']"
		[Register ("TAP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType Tap {
			get {
				var __id = "TAP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
				var __z = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared lookup table for the enum. Its static fields, static methods and class handle are
		/// all resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureType", typeof (NativeGestureType));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, by wrapping existing Java constants. C# code cannot
		/// make new enum values.
		/// </summary>
		internal NativeGestureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType? ValueOf (string name)
		{
			// Copies the name into a new Java string, which is a local reference this method must
			// free.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
				// Calls the enum's static valueOf. Java's Enum.valueOf throws for a name that
				// matches no constant, and that error surfaces as a Java exception instead of a
				// null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the Java string in the finally block, so it is freed even when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";
			try {
				// Calls the static values method, which in Java returns a new array of all
				// constants in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a managed NativeGestureType array and
				// releases the Java array's local reference.
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType));
			} finally {
			}
		}

	}
}
