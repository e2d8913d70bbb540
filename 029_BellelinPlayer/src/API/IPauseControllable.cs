/*
 * Asynchronous pause and resume commands returning IResult, each paired with a boolean stream
 * telling whether it is currently allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IPauseControllable
    {
        Task<IResult> Pause();
        Task<IResult> Resume();

        IObservable<Boolean> IsPauseAllowed
        {
            get;
        }

        IObservable<Boolean> IsResumeAllowed
        {
            get;
        }
    }
}
