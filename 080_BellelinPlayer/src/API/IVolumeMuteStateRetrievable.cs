/*
 * Reports whether the sound is muted as a stream of booleans.
 */
using System;

namespace Bellelin.Player.API
{
    public interface IVolumeMuteStateRetrievable
    {
        IObservable<bool> IsMuted { get; }
    }
}
