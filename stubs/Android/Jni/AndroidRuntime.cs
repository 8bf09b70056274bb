// Stand-in for Android.Runtime (no Java VM): handles are counters; strings, arrays and collections passed to "Java" are kept by handle.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public partial interface IJavaObject : IDisposable, IJavaPeerable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { }
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Interface | AttributeTargets.Class)]
	public partial class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { }
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public unsafe partial struct JValue
	{
		readonly IntPtr value;

		public JValue (IntPtr value) { this.value = value; }
		public JValue (IJavaObject value) { this.value = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, unlike Xamarin.Android, which wraps it so that a managed
		/// exception is raised in Java instead of crossing JNI.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe partial class JNIEnv
	{
		static long lastHandle;
		static readonly ConcurrentDictionary<IntPtr, object> values = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> peers = new ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> ();

		internal static IntPtr NewHandle (object value)
		{
			var handle = new IntPtr (System.Threading.Interlocked.Increment (ref lastHandle));
			if (value != null)
				values [handle] = value;
			return handle;
		}

		internal static void Register (IJavaObject peer)
		{
			if (peer.Handle != IntPtr.Zero)
				peers [peer.Handle] = new WeakReference<IJavaObject> (peer);
		}

		internal static void Unregister (IJavaObject peer)
		{
			if (peers.TryGetValue (peer.Handle, out var r) && r.TryGetTarget (out var p) && p == peer)
				peers.TryRemove (peer.Handle, out _);
		}

		// The live peer of a handle, else a new peer of the asked type (its Invoker for interfaces and abstract classes).
		internal static T GetPeer<T> (IntPtr handle) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var r) && r.TryGetTarget (out var live) && live is T found)
				return found;
			var type = typeof (T);
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? type.Assembly.GetType (type.Namespace + "." + type.Name.Substring (1) + "Invoker");
			var ctor = type?.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (T) ctor?.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewHandle (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// A handle that is not in values, such as one from CallObjectMethod or one freed by
			// DeleteLocalRef, reads here as an empty string, where JNI would read the Java string.
			return values.TryGetValue (handle, out var v) ? v as string : string.Empty;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static void DeleteLocalRef (IntPtr handle) => values.TryRemove (handle, out _);
		/// <summary>
		/// Gives back the same handle, and DeleteGlobalRef does nothing, whereas JNI makes and
		/// frees a separate global reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr GetObjectClass (IntPtr handle) => NewHandle (null);
		/// <summary>
		/// Always true, and GetClassNameFromInstance always gives java/lang/Object, whatever the
		/// handle, while JNI checks and names the object's real class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => true;
		public static string GetClassNameFromInstance (IntPtr handle) => "java/lang/Object";

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = NewHandle (null);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewHandle (null);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => NewHandle (null);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => NewHandle (null);
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] constructorParameters) => NewHandle (null);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewHandle (null);
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		// Arguments come as JValue* or JniArgumentValue*; there is no Java side to read them.
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, void* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, void* parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => NewHandle (null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, void* parms) => NewHandle (null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => NewHandle (null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, void* parms) => NewHandle (null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, void* parms) => NewHandle (null);
		/// <summary>
		/// Calls nothing and gives false, as CallIntMethod gives 0, where JNI returns whatever the
		/// Java method returns.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, void* parms) => false;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewHandle (array.Clone ());

		public static Array GetArray (IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType)
		{
			if (arrayPtr == IntPtr.Zero)
				return null;
			return values.TryGetValue (arrayPtr, out var v) && v is Array a ? (Array) a.Clone () : Array.CreateInstance (elementType, 0);
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (values.TryGetValue (src, out var v) && v is T [] a)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		internal static C GetCollection<C> (IntPtr handle) where C : class, new()
		{
			if (handle == IntPtr.Zero)
				return null;
			return values.TryGetValue (handle, out var v) && v is C c ? c : new C ();
		}
	}

	public static partial class TypeManager
	{
		// No Java VM asks for type mappings here, so the packages need not be kept.
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		// Entries read "java/type/Name:Managed.Type.Name".
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var entry in mappings)
				if (entry.Length > javaType.Length && entry [javaType.Length] == ':' && entry.StartsWith (javaType, StringComparison.Ordinal))
					return entry.Substring (javaType.Length + 1);
			return null;
		}
	}

	public partial class JavaList<T> : List<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetCollection<JavaList<T>> (handle);
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle (new JavaList<T> (items));

		public JavaList () { }
		public JavaList (IEnumerable<T> items) : base (items) { }
	}

	public partial class JavaSet<T> : HashSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetCollection<JavaSet<T>> (handle);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle (new JavaSet<T> (items));

		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) : base (items) { }
	}

	public partial class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetCollection<JavaDictionary<K, V>> (handle);
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle (new JavaDictionary<K, V> (items));

		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) : base (items) { }
	}
}
