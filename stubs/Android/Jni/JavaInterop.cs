// Stand-in for Java.Interop (no Java VM): member tables whose calls complete, object results are new handles, values are defaults.
using System;

namespace Java.Interop
{
	public partial interface IJavaPeerable
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public partial class JavaTypeParametersAttribute : Attribute
	{
		/// <summary>
		/// The type parameters are dropped here, while Java.Interop's attribute keeps them in its
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
		}
	}

	public partial struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		internal static JniObjectReference New ()
		{
			return new JniObjectReference (Android.Runtime.JNIEnv.NewHandle (null));
		}
	}

	public partial struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (short value) { this.value = value; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IJavaPeerable value) { this.value = value is Android.Runtime.IJavaObject o ? (long) o.Handle : 0; }
	}

	public partial class JniType
	{
		JniObjectReference peerReference;

		/// <summary>
		/// The handle is made on first read and belongs to no Java class, unlike Java.Interop,
		/// where the reference is the looked-up Java class.
		/// </summary>
		public JniObjectReference PeerReference {
			get {
				if (peerReference.Handle == IntPtr.Zero)
					peerReference = JniObjectReference.New ();
				return peerReference;
			}
		}
	}

	public partial class JniPeerMembers
	{
		/// <summary>
		/// The Java type name is not kept here, while Java.Interop keeps it as JniPeerTypeName.
		/// </summary>
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; } = new JniType ();
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; } = new JniStaticMethods ();
		public JniStaticFields StaticFields { get; } = new JniStaticFields ();
	}

	public unsafe partial class JniInstanceMethods
	{
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => JniObjectReference.New ();
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniObjectReference.New ();
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniObjectReference.New ();
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
	}

	public unsafe partial class JniStaticMethods
	{
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => JniObjectReference.New ();
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => false;
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => 0;
	}

	public partial class JniStaticFields
	{
		readonly System.Collections.Concurrent.ConcurrentDictionary<string, JniObjectReference> values = new System.Collections.Concurrent.ConcurrentDictionary<string, JniObjectReference> ();

		// A static field keeps its object, so enum constants read twice are the same peer.
		public JniObjectReference GetObjectValue (string encodedMember) => values.GetOrAdd (encodedMember, _ => JniObjectReference.New ());
	}
}
