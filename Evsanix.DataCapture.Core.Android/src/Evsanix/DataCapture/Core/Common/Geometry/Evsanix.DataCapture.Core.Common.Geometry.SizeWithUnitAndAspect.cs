/*
 * Wraps a Java SizeWithUnitAndAspect object so C# code can read it. Each property getter calls the
 * matching Java getter through JNI, resolving the method through the static _members table shared
 * by the whole class, and wraps the returned reference as a managed peer. SizingMode returns a
 * SizingMode value whose four constants share names with the four size getters; WidthAndHeight
 * returns a SizeWithUnit, while the other three return a SizeWithAspect. Instances are only
 * created from an existing Java reference through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", DoNotGenerateAcw=true)]
	public sealed partial class SizeWithUnitAndAspect : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle taken from _members; it is the same handle that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}



		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, so member lookups made
		/// through the base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so the Java class handle and
		/// the managed type reported to the base always stay paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing JNI reference. transfer decides whether the wrapper takes over the
		/// caller's local or global reference or leaves it alone; GetObject calls this when Java
		/// returns an instance.
		/// </summary>
		internal SizeWithUnitAndAspect (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type and keyed on the JNI class name. Every getter below looks up its
		/// Java method through this table by its __id string, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", typeof (SizeWithUnitAndAspect));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getHeightAndAspectRatio' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect HeightAndAspectRatio
		{
			// Maps the getter to the Java method name and JNI signature; "()L...;" means no
			// arguments and an object result.
			[global::Android.Runtime.Register ("getHeightAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				// The id is "name.signature"; if it does not match the Java method exactly, the
				// lookup fails at call time rather than at build time.
				const string __id = "getHeightAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				// Nonvirtual call: runs this class's Java implementation directly, without a
				// virtual dispatch on the receiver.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result yields null here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getShorterDimensionAndAspectRatio' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect ShorterDimensionAndAspectRatio
		{
			[global::Android.Runtime.Register ("getShorterDimensionAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				const string __id = "getShorterDimensionAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				// Same pattern as HeightAndAspectRatio, but with a different Java getter and id.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getSizingMode' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode SizingMode
		{
			[global::Android.Runtime.Register ("getSizingMode", "()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
			get {
				const string __id = "getSizingMode.()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant as a SizingMode peer.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizingMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getWidthAndAspectRatio' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect WidthAndAspectRatio
		{
			[global::Android.Runtime.Register ("getWidthAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
			get {
				const string __id = "getWidthAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithAspect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='getWidthAndHeight' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit WidthAndHeight
		{
			[global::Android.Runtime.Register ("getWidthAndHeight", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
			get {
				const string __id = "getWidthAndHeight.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Unlike the three aspect getters, this one returns a SizeWithUnit, as its JNI
				// signature shows.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnitAndAspect']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// The return type in the signature is java.lang.String, so the result is read with
			// GetString rather than GetObject.
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string and frees the local reference; a
			// null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
