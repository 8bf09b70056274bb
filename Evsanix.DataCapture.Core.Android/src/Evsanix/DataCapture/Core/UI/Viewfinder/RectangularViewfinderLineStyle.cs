/*
 * Exposes a Java enum of rectangular viewfinder line styles, BOLD and LIGHT, as a managed class.
 * Each constant property reads the Java static field through JNI on every access and wraps the
 * result with GetObject. ValueOf and Values forward to the Java enum's own static methods, so
 * lookups follow Java rules.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderLineStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", DoNotGenerateAcw=true)]
	public sealed class RectangularViewfinderLineStyle : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI lookup table for the enum's class; the field and method strings below resolve
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", typeof (RectangularViewfinderLineStyle));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderLineStyle']/field[@name='BOLD']"
		[Register ("BOLD")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle Bold {
			get {
				// The field key joins the constant name with its JNI type, and the returned local
				// reference is handed to the managed peer.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle> (_members.StaticFields.GetObjectValue ("BOLD.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderLineStyle']/field[@name='LIGHT']"
		[Register ("LIGHT")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle Light {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle> (_members.StaticFields.GetObjectValue ("LIGHT.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject to wrap constants returned from Java; there is no public constructor,
		/// since the Java enum defines its own instances.
		/// </summary>
		internal RectangularViewfinderLineStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderLineStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle ValueOf (string name)
		{
			// The name becomes a Java string local reference, which is deleted in finally even
			// when valueOf throws.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, so "BOLD" succeeds while "Bold"
				// makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderLineStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle[] Values ()
		{
			// Java builds a new array of every constant in declaration order; GetArray copies it
			// into a managed array of this type and releases the local reference.
			return (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle));
		}
	}
}
