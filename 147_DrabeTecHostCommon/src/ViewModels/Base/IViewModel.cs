/*
 * Ties each view model to a view interactor through a generic constraint, so any interactor it
 * receives exposes a ScreenName.
 */
namespace DrabeTec.Host.Common.ViewModels.Base;

public interface IBaseViewInteractor
{
    string ScreenName { get; }
}

/// <summary>
/// The constraint means SetViewInteractor accepts only the interactor type that the view model
/// declares.
/// </summary>
public interface IBaseViewModel<TViewInteractor> where TViewInteractor : IBaseViewInteractor
{
    void SetViewInteractor(TViewInteractor viewInteractor);
}
