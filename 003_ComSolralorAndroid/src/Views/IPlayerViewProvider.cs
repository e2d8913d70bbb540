/*
 * Declares a Java-backed provider with one read-only property whose getter, bound to Java
 * getPlayerView, returns an IPlayerView from the player namespace.
 */
namespace Com.Solralor.Android.Views
{
	[global::Android.Runtime.Register ("com/solralor/android/views/PlayerViewProvider", "", "Com.Solralor.Android.Views.IPlayerViewProviderInvoker")]
	public interface IPlayerViewProvider : global::Android.Runtime.IJavaObject {

		global::Com.Solralor.Android.Player.IPlayerView PlayerView {
			[global::Android.Runtime.Register ("getPlayerView", "()Lcom/solralor/android/player/IPlayerView;", "GetGetPlayerViewHandler:Com.Solralor.Android.Views.IPlayerViewProviderInvoker, SolraLor.Bindings")]
			get;
		}
	}
}
