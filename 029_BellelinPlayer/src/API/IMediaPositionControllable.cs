/*
 * Asynchronous position setting by TimeSpan, with a boolean stream telling whether it is currently
 * allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IMediaPositionControllable
    {
        Task<IResult> SetPosition(TimeSpan timeSpan);

        IObservable<Boolean> IsSetPositionAllowed
        {
            get;
        }
    }
}
