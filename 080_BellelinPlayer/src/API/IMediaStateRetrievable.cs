/*
 * Exposes the player's state, such as playing or paused, as a stream.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IMediaStateRetrievable
    {
        IObservable<MediaState> MediaState { get; }
    }
}
