/*
 * Binds a Java brush object holding a fill color, a stroke color and a stroke width to a managed
 * peer. Every member reaches Java through the shared _members table, naming each Java method by a
 * name-plus-signature string. Nothing is cached on the managed side except the transparent brush.
 * A Brush either wraps a Java reference handed back by the runtime or creates a new Java object
 * from its three values. TransparentBrush fetches the static transparent instance on first use and
 * reuses it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Style
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/style/Brush", DoNotGenerateAcw=true)]
	public sealed class Brush : global::Java.Lang.Object {
		public static Brush TransparentBrush {
			get { return transparentBrush.Value; }
		}

		/// <summary>
		/// PublicationOnly lets racing threads each call Transparent, but only the first stored
		/// result is kept and returned to all callers.
		/// </summary>
		static readonly Lazy<Brush> transparentBrush = new Lazy<Brush> (() => Transparent (), System.Threading.LazyThreadSafetyMode.PublicationOnly);

		/// <summary>
		/// Binds the Java class name to this managed type; every JNI lookup below resolves against
		/// it, so the class name and the signature strings must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/style/Brush", typeof (Brush));


		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does when a Java call returns a brush;
		/// transfer states whether this peer takes ownership of that reference.
		/// </summary>
		internal Brush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/constructor[@name='Brush' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register (".ctor", "(IIF)V", "")]
		public unsafe Brush (int fillColor, int strokeColor, float strokeWidth)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the (IIF)V signature, two ints then a float; swapping them would
			// send the colors or the width to the wrong Java parameter.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (fillColor);
			__args [1] = new JniArgumentValue (strokeColor);
			__args [2] = new JniArgumentValue (strokeWidth);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIF)V", GetType (), __args);
			// The handle is set between the two create steps so that the Java constructor call in
			// FinishCreateInstance runs on this peer; the local reference is handed over to it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIF)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='getFillColor' and count(parameter)=0]"
		public unsafe int FillColor {
			[Register ("getFillColor", "()I", "")]
			get {
				// Each read makes a nonvirtual JNI call, so the value is always read from the Java
				// object rather than a managed copy.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFillColor.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='getStrokeColor' and count(parameter)=0]"
		public unsafe int StrokeColor {
			[Register ("getStrokeColor", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStrokeColor.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public unsafe float StrokeWidth {
			[Register ("getStrokeWidth", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getStrokeWidth.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a Java null; GC.KeepAlive keeps other reachable until the
			// Java call has finished using its handle.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (other);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Taken from Java, so it agrees with the Java equals that Equals uses.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("hashCode.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// GetString turns the returned Java string into a managed one and releases the local
			// reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']/method[@name='transparent' and count(parameter)=0]"
		[Register ("transparent", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		internal static unsafe Evsanix.DataCapture.Core.UI.Style.Brush Transparent ()
		{
			// A static Java call with no arguments; GetObject hands back a managed peer for the
			// returned reference, and TransparentBrush is the cached public way in.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (_members.StaticMethods.InvokeObjectMethod ("transparent.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Binds the nested Java companion class, whose Transparent is an instance method and so
		/// needs a Companion peer to call it.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/style/Brush$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/style/Brush$Companion", typeof (Companion));


			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush.Companion']/method[@name='transparent' and count(parameter)=0]"
			[Register ("transparent", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush Transparent ()
			{
				// Gives the same result type as Brush.Transparent, reached through an instance
				// call on this companion object rather than a static one.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("transparent.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
