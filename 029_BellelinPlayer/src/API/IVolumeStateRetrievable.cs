/*
 * Publishes the volume level as an observable stream of Double values.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IVolumeStateRetrievable
    {
        IObservable<Double> Volume
        {
            get;
        }
    }
}
