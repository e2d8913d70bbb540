/*
 * Asynchronous play and stop commands returning IResult, each paired with a boolean stream telling
 * whether it is currently allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IMediaControllable
    {
        Task<IResult> Play();
        Task<IResult> Stop();

        IObservable<Boolean> IsPlayAllowed
        {
            get;
        }

        IObservable<Boolean> IsStopAllowed
        {
            get;
        }
    }
}
