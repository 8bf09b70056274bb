/*
 * Lets managed code hold a Java animation object that has two members, a looping flag and a JSON
 * string. Calls run both ways. The static Create and the invoker call into Java through the shared
 * _members table. The handler methods named in the Register attributes let Java calls to isLooping
 * and toJson reach the overrides of a managed subclass. Each Register string gives a Java name and
 * a JNI signature, so it must match the Java class exactly or the lookup for that member fails.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", DoNotGenerateAcw=true)]
	public abstract class NativeRectangularViewfinderAnimation : global::Java.Lang.Object {

		/// <summary>
		/// This is one lookup table for this managed type, keyed by the Java class name. It finds
		/// and caches the class and method IDs that every call in this class uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation", typeof (NativeRectangularViewfinderAnimation));

		/// <summary>
		/// Gives the raw JNI handle of the Java class from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that
		/// _members was built for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected NativeRectangularViewfinderAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NativeRectangularViewfinderAnimation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the JNI signature of the Java constructor that takes no arguments.
			const string __id = "()V";

			// A nonzero handle here means the Java side already made this object and is attaching
			// the managed peer, so no second Java object may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These three steps must stay in order. Creation finishes only after SetHandle has
			// taken over the returned local reference as this wrapper's handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public abstract bool IsLooping {
			[Register ("isLooping", "()Z", "GetIsLoopingHandler")]
			get;
		}

		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		static Delegate cb_isLooping;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the isLooping Register attribute. It builds the marshaling
		/// delegate on first use and reuses the copy kept in cb_isLooping after that.
		/// </summary>
		static Delegate GetIsLoopingHandler ()
		{
			if (cb_isLooping == null)
				cb_isLooping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLooping);
			return cb_isLooping;
		}

		/// <summary>
		/// Java calls enter here. The code finds the managed peer for the Java this without taking
		/// over its reference, then runs the managed IsLooping override.
		/// </summary>
		static bool n_IsLooping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLooping;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java static create method with the one flag and wraps the result, handing the
		/// returned local reference to the wrapper. Because this class is abstract, a Java object
		/// with no managed peer comes back as the invoker type.
		/// </summary>
		[Register ("create", "(Z)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation Create (bool isLooping)
		{
			const string __id = "create.(Z)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;";
			// A one-slot argument array on the stack holds the boolean for this single JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLooping);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Works the same way as GetIsLoopingHandler, but builds and caches the delegate for toJson
		/// in cb_toJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs the managed ToJson override and returns a new Java string made from its result to
		/// the Java caller.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

	}
}
