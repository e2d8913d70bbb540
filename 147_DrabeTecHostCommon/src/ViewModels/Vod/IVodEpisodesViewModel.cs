/*
 * Pairs a VOD episodes view model with its interactor. The model loads episodes by category id and
 * unlocks a parental block with a PIN, and its results reach the interactor as the episode list,
 * an unlock outcome or an error.
 */
using System.Collections.Generic;
using Bellelin.API;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Host.Common.ViewModels.Vod;

public interface IVodEpisodesViewInteractor : IBaseViewInteractor
{
    void OnEpisodesLoaded(List<IVODVariantExtended> episodesList);
    void ShowErrorScreen(Error error);
    void OnParentalUnlockCompleted(bool wasSuccessful);
}

public interface IVodEpisodesViewModel : IBaseViewModel<IVodEpisodesViewInteractor>
{
    void LoadEpisodes(string categoryId);
    void UnlockParentalBlock(string pin);
}
