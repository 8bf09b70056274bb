/*
 * Binds the Java FrameData interface to .NET, giving a frame's image buffer and orientation as
 * read-only properties, plus Retain and Release mapped to the Java retain and release methods.
 * Each member's Register attribute names the Java method, its JNI signature and a handler on
 * IFrameDataInvoker, which carries calls on Java-created frames. Frames of this type reach .NET
 * code through the frame-source and capture-context listener callbacks declared alongside.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']"
	[Register ("com/evsanix/datacapture/core/data/FrameData", "", "Evsanix.DataCapture.Core.Data.IFrameDataInvoker")]
	public interface IFrameData : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']/method[@name='getImageBuffer' and count(parameter)=0]"
		global::Evsanix.DataCapture.Core.Common.Graphic.ImageBuffer ImageBuffer {
			// The ()L...ImageBuffer; signature returns a Java object reference, surfaced here as
			// the bound ImageBuffer class rather than an interface.
			[Register ("getImageBuffer", "()Lcom/evsanix/datacapture/core/common/graphic/ImageBuffer;", "GetGetImageBufferHandler:Evsanix.DataCapture.Core.Data.IFrameDataInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']/method[@name='getOrientation' and count(parameter)=0]"
		int Orientation {
			[Register ("getOrientation", "()I", "GetGetOrientationHandler:Evsanix.DataCapture.Core.Data.IFrameDataInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Evsanix.DataCapture.Core.Data.IFrameDataInvoker, Evsanix.DataCapture.Core.Android")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']/method[@name='retain' and count(parameter)=0]"
		[Register ("retain", "()V", "GetRetainHandler:Evsanix.DataCapture.Core.Data.IFrameDataInvoker, Evsanix.DataCapture.Core.Android")]
		void Retain ();
	}
}
