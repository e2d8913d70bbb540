/*
 * Exposes the length of the media as a stream of TimeSpan values.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IMediaLengthRetrievable
    {
        IObservable<TimeSpan> MediaLength { get; }
    }
}
