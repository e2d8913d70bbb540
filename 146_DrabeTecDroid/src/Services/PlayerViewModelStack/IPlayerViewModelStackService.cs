/*
 * Tracks player view models as a stack: callers add and remove them and read the one currently on
 * top.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

namespace DrabeTec.Droid.Services.PlayerViewModelStack
{
	public interface IPlayerViewModelStackService
	{
		void AddViewModel(PlayerViewModel playerViewModel);
		void RemoveViewModel(PlayerViewModel playerViewModel);
		PlayerViewModel GetTopViewModel();
	}
}
