/*
 * Maps the Java enum of rectangular viewfinder styles, with the constants LEGACY, ROUNDED and
 * SQUARE, onto a managed class. The static properties fetch each constant's Java field on demand
 * and wrap it as a managed peer, with no caching. ValueOf converts a name through Java's valueOf,
 * and Values returns every constant in Java's declaration order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", DoNotGenerateAcw=true)]
	public sealed class RectangularViewfinderStyle : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table naming the Java enum class; every field and method ID used in this class is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", typeof (RectangularViewfinderStyle));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/field[@name='LEGACY']"
		[Register ("LEGACY")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Legacy {
			get {
				// Each get makes a fresh JNI field read, and the key pairs LEGACY with the enum's
				// JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (_members.StaticFields.GetObjectValue ("LEGACY.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/field[@name='ROUNDED']"
		[Register ("ROUNDED")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Rounded {
			get {
				// The returned local reference is owned by the peer that GetObject yields, as
				// TransferLocalRef states.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (_members.StaticFields.GetObjectValue ("ROUNDED.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/field[@name='SQUARE']"
		[Register ("SQUARE")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Square {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (_members.StaticFields.GetObjectValue ("SQUARE.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum's Java class, read from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type reported to the binding runtime for this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when Java hands back a constant; transfer decides who owns the
		/// reference.
		/// </summary>
		internal RectangularViewfinderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle ValueOf (string name)
		{
			// NewString allocates a Java string local reference that the finally block deletes
			// whatever the outcome.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown or differently cased name such as "square" makes Java's valueOf throw
				// IllegalArgumentException; the finally block still frees the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle[] Values ()
		{
			// Java returns a fresh array of all constants in declaration order; GetArray copies it
			// into a managed array and releases the Java local reference.
			return (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle));
		}
	}
}
