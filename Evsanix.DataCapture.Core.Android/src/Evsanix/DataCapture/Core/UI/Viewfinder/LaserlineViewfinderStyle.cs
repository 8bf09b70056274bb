/*
 * Binds a two-constant Java enum to a managed class, with every static field read and static
 * method call sent through JNI by the one shared _members object. Each Java reference that comes
 * back is wrapped with TransferLocalRef, so the managed wrapper takes over the local reference
 * instead of leaving it to be freed by hand. The ThresholdClass and ThresholdType overrides also
 * read from _members, so the binding depends on it being initialised before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Core.UI.Viewfinder {
	/// <java-name>
	/// com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle", DoNotGenerateAcw=true)]
	public sealed class LaserlineViewfinderStyle : global::Java.Lang.Enum {
		/// <java-name>
		/// ANIMATED
		/// </java-name>
		[global::Android.Runtime.Register ("ANIMATED")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Animated {
			get {
				// Reads the static ANIMATED field by its name plus JNI type signature, then wraps
				// the returned local reference as this managed type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle> (_members.StaticFields.GetObjectValue ("ANIMATED.Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the Java enum, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// LEGACY
		/// </java-name>
		[global::Android.Runtime.Register ("LEGACY")]
		public static global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Legacy {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle> (_members.StaticFields.GetObjectValue ("LEGACY.Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The Java class path and managed type given here must match the Register attribute on the
		/// class, or member lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle", typeof (LaserlineViewfinderStyle));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LaserlineViewfinderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='LaserlineViewfinderStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle ValueOf (string name)
		{
			// Creates a Java string holding a local reference, which the finally block deletes
			// whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Standard Java enum valueOf throws when the name matches no constant, and that
				// surfaces here as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='LaserlineViewfinderStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a new managed array of wrappers, taking
			// ownership of the array's local reference.
			return (global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle));
		}

	}
}
