/*
 * Publishes the muted state as an observable boolean stream.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IVolumeMuteStateRetrievable
    {
        IObservable<Boolean> IsMuted
        {
            get;
        }
    }
}
