/*
 * Pause and resume commands returning results, each with a stream saying whether it is allowed.
 */
using System;
using System.Threading.Tasks;


namespace Bellelin.Player.API
{
    public interface IPauseControllable
    {
        Task<IResult> Pause();

        Task<IResult> Resume();

        IObservable<bool> IsPauseAllowed { get; }
        IObservable<bool> IsResumeAllowed { get; }
    }
}
