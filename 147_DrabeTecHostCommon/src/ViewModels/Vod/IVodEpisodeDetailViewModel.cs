/*
 * Pairs a VOD episode detail view model with its interactor. The model loads an episode by id,
 * unlocks a parental block with a PIN and checks parental status, and its results reach the
 * interactor as the loaded episode, an unlock outcome or an error.
 */
using Bellelin.API;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Host.Common.ViewModels.Vod;

public interface IVodEpisodeDetailViewInteractor : IBaseViewInteractor
{
    void ShowErrorScreen(Error error);
    void OnParentalUnlockCompleted(bool wasSuccessful);
    void OnEpisodeDetailLoaded(IVODVariantExtended episode);
}

public interface IVodEpisodeDetailViewModel : IBaseViewModel<IVodEpisodeDetailViewInteractor>
{
    void LoadEpisodeDetail(string episodeId);
    void UnlockParentalBlock(string pin);
    void CheckParentalControlStatus();
}
