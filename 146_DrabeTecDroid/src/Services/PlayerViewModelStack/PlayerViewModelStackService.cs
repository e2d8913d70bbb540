/*
 * Keeps player view models in insertion order, so the most recently added one counts as the top.
 * Removing takes out only the first equal entry, wherever it sits in the list.
 */
using System.Collections.Generic;
using System.Linq;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

namespace DrabeTec.Droid.Services.PlayerViewModelStack
{
    public class PlayerViewModelStackService : IPlayerViewModelStackService
    {
        private readonly IList<PlayerViewModel> _playerViewModels = new List<PlayerViewModel>();

        public void AddViewModel(PlayerViewModel playerViewModel)
        {
            _playerViewModels.Add(playerViewModel);
        }

        public void RemoveViewModel(PlayerViewModel playerViewModel)
        {
            _playerViewModels.Remove(playerViewModel);
        }

        public PlayerViewModel GetTopViewModel()
        {
            // Returns null when the list is empty.
            return _playerViewModels.LastOrDefault();
        }
    }
}
