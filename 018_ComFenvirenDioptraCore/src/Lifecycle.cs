using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']"
	[Register ("com/fenviren/dioptra/core/Lifecycle", "", "Com.Fenviren.Dioptra.Core.ILifecycleInvoker")]
	public interface ILifecycle : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onCreate' and count(parameter)=0]"
		[Register ("onCreate", "()V", "GetOnCreateHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnCreate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnDestroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnResume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='Lifecycle']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.Fenviren.Dioptra.Core.ILifecycleInvoker, fenviren.dioptra_support.core")]
		void OnStop ();

	}
}
