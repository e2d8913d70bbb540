/*
 * Reports whether playback is fullscreen as a stream of booleans.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IVisualStateRetrievable
    {
        IObservable<bool> IsFullscreen { get; }
    }
}
