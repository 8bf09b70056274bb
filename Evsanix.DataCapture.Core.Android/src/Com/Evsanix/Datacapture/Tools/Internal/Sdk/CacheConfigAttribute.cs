/*
 * Lets .NET code apply the Java annotation registered above as an attribute, with settable
 * Inherited and Value properties mapped to the annotation's elements.
 */
using System;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	[global::Android.Runtime.AnnotationAttribute ("com.evsanix.datacapture.tools.internal.sdk.CacheConfig")]
	public class CacheConfigAttribute : global::System.Attribute {
	
		[global::Android.Runtime.Register ("inherited")]
		public bool Inherited {
			get;
			set;
		}
	
		[global::Android.Runtime.Register ("value")]
		public global::Java.Lang.Class Value {
			get;
			set;
		}
	}				
	
}
