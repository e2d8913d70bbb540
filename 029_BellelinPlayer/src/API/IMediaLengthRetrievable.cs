/*
 * Publishes media length as an observable stream of TimeSpan values.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IMediaLengthRetrievable
    {
        IObservable<TimeSpan> MediaLength
        {
            get;
        }
    }
}
