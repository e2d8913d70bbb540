/*
 * Publishes whether the view is fullscreen as an observable boolean stream.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IVisualStateRetrievable
    {
        IObservable<Boolean> IsFullscreen
        {
            get;
        }
    }
}
