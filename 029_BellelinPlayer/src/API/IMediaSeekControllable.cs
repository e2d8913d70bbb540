/*
 * Asynchronous forward and backward seeking by a TimeSpan, each returning an IResult, with
 * separate boolean streams telling whether each direction is currently allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IMediaSeekControllable
    {
        Task<IResult> SeekForward(TimeSpan timeSpan);
        Task<IResult> SeekBackward(TimeSpan timeSpan);

        IObservable<Boolean> IsSeekForwardAllowed
        {
            get;
        }

        IObservable<Boolean> IsSeekBackwardAllowed
        {
            get;
        }
    }
}
