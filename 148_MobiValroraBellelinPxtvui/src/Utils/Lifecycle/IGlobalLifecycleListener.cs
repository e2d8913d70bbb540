/*
 * Binds a Java listener told when the whole app moves between background and foreground. Each
 * transition has its own parameterless callback.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle;

/// <summary>
/// Register maps this managed interface to its Java interface and invoker.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker")]
public interface IGlobalLifecycleListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The JNI signature "()V" means no arguments and no result.
	/// </summary>
	[global::Android.Runtime.Register("onAppMovedToBackground", "()V", "GetOnAppMovedToBackgroundHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker, DrabeTec.UI.Bindings")]
	void OnAppMovedToBackground();

	/// <summary>
	/// This callback mirrors OnAppMovedToBackground and has the same empty signature.
	/// </summary>
	[global::Android.Runtime.Register("onAppMovedToForeground", "()V", "GetOnAppMovedToForegroundHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerInvoker, DrabeTec.UI.Bindings")]
	void OnAppMovedToForeground();

}
