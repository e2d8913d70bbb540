/*
 * Pairs a VOD movies view model with its interactor. The model starts loading movies by category
 * id and starts a PIN unlock, and its results reach the interactor as the movie list, an unlock
 * outcome or an error.
 */
using System.Collections.Generic;
using Bellelin.API;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Host.Common.ViewModels.Vod;

public interface IVodMoviesViewInteractor : IBaseViewInteractor
{
    void OnMoviesLoaded(List<IVODVariantExtended> moviesList);
    void ShowErrorScreen(Error error);
    void OnParentalUnlockCompleted(bool wasSuccessful);
}

public interface IVodMoviesViewModel : IBaseViewModel<IVodMoviesViewInteractor>
{
    void StartLoadMovies(string categoryId);
    void StartUnlockParentalBlock(string pin);
}
