/*
 * Binds a Java callback interface into .NET so managed code can learn that a remote-configuration
 * initialisation step has finished and whether a third-party-consents item should be shown.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallbackInvoker")]
public partial interface IRemoteConfigInitCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The JNI signature "(Z)V" means one Java boolean in and no return value.
	/// </summary>
	[global::Android.Runtime.Register("initCompleted", "(Z)V", "GetInitCompleted_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallbackInvoker, DrabeTec.UI.Bindings")]
	void InitCompleted(bool shouldShowThirdPartyConsentsItem);

}
