// Stand-in for AndroidX Lifecycle's ViewModel (androidx.lifecycle; host Java library): the clear hook that
// view models override to release what they hold. No Java VM runs here, so nothing calls it but the app.
namespace AndroidX.Lifecycle
{
	public abstract partial class ViewModel
	{
		protected virtual void OnCleared () { }
	}
}
