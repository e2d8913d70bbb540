/*
 * Play and stop commands that return results, plus streams telling whether each command is
 * allowed.
 */
using System;
using System.Threading.Tasks;


namespace Bellelin.Player.API
{
    public interface IMediaControllable
    {
        Task<IResult> Play();

        Task<IResult> Stop();

        IObservable<bool> IsPlayAllowed { get; }
        IObservable<bool> IsStopAllowed { get; }
    }
}
