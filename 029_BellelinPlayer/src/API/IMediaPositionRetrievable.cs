/*
 * Publishes the playback position as an observable stream of TimeSpan values.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IMediaPositionRetrievable
    {
        IObservable<TimeSpan> MediaPosition
        {
            get;
        }
    }
}
