/*
 * Binds the Java annotation Mockable: MockableAttribute lets managed code name it, IMockable
 * redeclares the four IAnnotation methods, and IMockableInvoker wraps a Java object that
 * implements it. Outgoing calls look up each method ID once on the object's own class and call it
 * through JNIEnv. Calls coming from Java go through static n_ methods, which find the managed
 * wrapper for the Java this and forward to the IAnnotation member. Each of their marshaling
 * delegates is built the first time a Get...Handler method is called and is then kept in a static
 * field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations
{
	/// <summary>
	/// Maps to the Java annotation by its fully qualified name and carries no members of its own.
	/// </summary>
	[global::Android.Runtime.AnnotationAttribute ("com.evsanix.datacapture.core.internal.sdk.annotations.Mockable")]
	public class MockableAttribute : global::System.Attribute { }

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/annotations/Mockable", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockableInvoker")]
	public partial interface IMockable : IJavaObject, global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='annotationType' and count(parameter)=0]"
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Java.Lang.Annotation.IAnnotationInvoker, Xamarin.Kotlin.StdLib")]
		new global::Java.Lang.Class AnnotationType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Java.Lang.Annotation.IAnnotationInvoker, Xamarin.Kotlin.StdLib")]
		new bool Equals (global::Java.Lang.Object obj);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler:Java.Lang.Annotation.IAnnotationInvoker, Xamarin.Kotlin.StdLib")]
		new int GetHashCode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Java.Lang.Annotation.IAnnotationInvoker, Xamarin.Kotlin.StdLib")]
		new string ToString ();

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java-side class is produced for this type; it only stands in for
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/annotations/Mockable", DoNotGenerateAcw=true)]
	internal class IMockableInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/annotations/Mockable", typeof (IMockableInvoker));

		/// <summary>
		/// Returns the managed wrapper for a JNI handle, or null for a zero handle; transfer says
		/// who owns the handle afterwards.
		/// </summary>
		public static IMockable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it appears in the base-call argument list. A
		/// handle of the wrong Java type therefore fails with an InvalidCastException that names
		/// its actual class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.annotations.Mockable"));
			return handle;
		}

		/// <summary>
		/// Deletes the owned global class reference and zeroes the field so that a second Dispose
		/// does not delete it again, then lets the base class release the object reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass would stop being valid once the current
		/// JNI frame returns. It is therefore promoted to a global reference kept in class_ref, and
		/// the local one is deleted straight away.
		/// </summary>
		public IMockableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface's own Java class, used only by Validate; unlike class_ref, instances
		/// neither own it nor free it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can be a concrete
		/// implementing class. All method IDs below are looked up on it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The delegate caches are static and shared, while method IDs are kept per instance
		/// because each instance resolves them against its own class_ref.
		/// </summary>
		static Delegate cb_annotationType;
		IntPtr id_annotationType;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the cached one on every later call.
		/// </summary>
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Entry point for a call coming from Java. The wrapper is looked up with DoNotTransfer
		/// because Java still owns native__this, and the result is returned as a new local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='annotationType' and count(parameter)=0]"
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			// Zero means the ID has not been looked up yet; after the first call it is reused for
			// the lifetime of this instance.
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// CallObjectMethod dispatches virtually on the Java object, and TransferLocalRef lets
			// the Class wrapper own and release the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_equals_Ljava_lang_Object_;
		IntPtr id_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership; a zero handle gives null, which is
			// forwarded unchanged.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// One argument slot; a null obj is sent as a zero handle, so Java receives null.
			__args [0] = new JValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
		IntPtr id_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the IAnnotation member, and the int goes back to Java unchanged.
			return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='hashCode' and count(parameter)=0]"
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// Returns the Java object's int hash code without any conversion.
			int __ret = JNIEnv.CallIntMethod (Handle, id_hashCode);
			return __ret;
		}

		static Delegate cb_toString;
		IntPtr id_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Annotations.IMockable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ();
			// The managed result becomes a new Java string local reference, which Java then owns.
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.annotations']/interface[@name='Mockable']/method[@name='toString' and count(parameter)=0]"
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the returned Java string and, because of TransferLocalRef,
			// deletes its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
