/*
 * Exposes the current volume level as a stream of doubles.
 */
using System;

namespace Bellelin.Player.API
{
    public interface IVolumeStateRetrievable
    {
        IObservable<double> Volume { get; }
    }
}
