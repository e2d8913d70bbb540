// Stand-in for androidx.lifecycle.ViewModel.onCleared (host): the hook a view model overrides to release what it
// holds when its screen is gone. Nothing calls it here.
namespace AndroidX.Lifecycle
{
	public abstract partial class ViewModel
	{
		protected virtual void OnCleared () { }
	}
}
