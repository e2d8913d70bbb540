/*
 * Callback contract for app-wide transitions between background and foreground, with one
 * parameterless void method for each direction.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/interface[@name='GlobalLifecycleListener']"
	[Register("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker")]
	public interface IGlobalLifecycleListener : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Takes no arguments, so an implementation gets no detail about the transition beyond
		/// which method is called.
		/// </summary>
		[global::Android.Runtime.Register("onAppMovedToBackground", "()V", "GetOnAppMovedToBackgroundHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnAppMovedToBackground();
		
		/// <summary>
		/// Like its counterpart, this registers the signature ()V and a connector handler on the
		/// invoker type.
		/// </summary>
		[global::Android.Runtime.Register("onAppMovedToForeground", "()V", "GetOnAppMovedToForegroundHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnAppMovedToForeground();
		
	}
	
}
