/*
 * Publishes playback state changes as an observable stream of MediaState instances.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IMediaStateRetrievable
    {
        IObservable<MediaState> MediaState
        {
            get;
        }
    }
}
