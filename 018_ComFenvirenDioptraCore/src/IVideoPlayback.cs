/*
 * Binds a Java playback interface that adds a readable and writable Source to the lifecycle
 * callbacks it inherits from ILifecycle. Each accessor's Register attribute ties it to the Java
 * getSource or setSource method by its JNI signature.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='VideoPlayback']"
	[Register ("com/fenviren/dioptra/core/VideoPlayback", "", "Com.Fenviren.Dioptra.Core.IVideoPlaybackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
	public interface IVideoPlayback : ILifecycle, IJavaObject, IJavaPeerable {

		// Declared as Source rather than the SOURCE_TYPE parameter, matching the Java signatures
		// of both the getter and the setter.
		Com.Fenviren.Dioptra.Core.Source? Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='VideoPlayback']/method[@name='getSource' and count(parameter)=0]"
			[Register ("getSource", "()Lcom/fenviren/dioptra/core/Source;", "GetGetSourceHandler:Com.Fenviren.Dioptra.Core.IVideoPlaybackInvoker, fenviren.dioptra_support.core")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='VideoPlayback']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.Source']]"
			[Register ("setSource", "(Lcom/fenviren/dioptra/core/Source;)V", "GetSetSource_Lcom_fenviren_dioptra_core_Source_Handler:Com.Fenviren.Dioptra.Core.IVideoPlaybackInvoker, fenviren.dioptra_support.core")]
			set;
		}

	}
}
