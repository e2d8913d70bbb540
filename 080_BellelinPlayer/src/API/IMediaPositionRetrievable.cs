/*
 * Exposes the playback position as a stream of TimeSpan values.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IMediaPositionRetrievable
    {
        IObservable<TimeSpan> MediaPosition { get; }
    }
}
