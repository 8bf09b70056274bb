/*
 * Wraps a Java time-span object so managed code can create and read it through JNI. Instances come
 * from the static Millis or Seconds factories, or from the Companion's instance methods with the
 * same signatures, and each wraps the Java result in a managed TimeInterval. AsMillis and
 * AsSeconds read the span back as a long or a float. Equals and GetHashCode both defer to Java, so
 * equality and hashing agree with the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time {
	[Register ("com/evsanix/datacapture/core/time/TimeInterval", DoNotGenerateAcw=true)]
	public sealed class TimeInterval : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and method IDs for this type. Each __id string below is looked up
		/// here, so its name and signature must match the Java method exactly or the call fails at
		/// run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/time/TimeInterval", typeof (TimeInterval));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.time']/class[@name='TimeInterval']"
		internal static new IntPtr class_ref {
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
		/// The runtime uses this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes over that reference. Because it is internal, managed callers get instances
		/// only through the factories.
		/// </summary>
		internal TimeInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("asMillis", "()J", "")]
		public unsafe long AsMillis ()
		{
			// The key is the method name, a dot, then the JNI signature. ()J means no parameters
			// and a Java long result, which is returned as a C# long.
			const string __id = "asMillis.()J";
		
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		[Register ("asSeconds", "()F", "")]
		public unsafe float AsSeconds ()
		{
			const string __id = "asSeconds.()F";
		
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public override unsafe bool Equals (global::Java.Lang.Object? other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is passed as IntPtr.Zero, which Java receives as null. Any other
				// value must be a Java.Lang.Object wrapper so that its handle can be read.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps other reachable until the Java call returns, so its handle cannot be
				// released while Java still uses it.
				GC.KeepAlive (other);
			}
		}

		[Register ("hashCode", "()I", "")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
		
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		[Register ("millis", "(J)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Millis (long duration)
		{
			const string __id = "millis.(J)Lcom/evsanix/datacapture/core/time/TimeInterval;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (duration);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which then owns it, so it is neither leaked nor released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("seconds", "(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Seconds (float duration)
		{
			const string __id = "seconds.(F)Lcom/evsanix/datacapture/core/time/TimeInterval;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// (F) passes duration as a Java float, so it carries only float precision, about
				// seven significant digits.
				__args [0] = new JniArgumentValue (duration);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors the Java companion object. Its Millis and Seconds make the same calls as the
		/// outer static factories, but on a companion instance, so they need a live Companion
		/// handle.
		/// </summary>
		[Register ("com/evsanix/datacapture/core/time/TimeInterval$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/time/TimeInterval$Companion", typeof (Companion));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.time']/class[@name='TimeInterval.Companion']"
			internal static new IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("millis", "(J)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Millis (long duration)
			{
				const string __id = "millis.(J)Lcom/evsanix/datacapture/core/time/TimeInterval;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (duration);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("seconds", "(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Seconds (float duration)
			{
				const string __id = "seconds.(F)Lcom/evsanix/datacapture/core/time/TimeInterval;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (duration);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
