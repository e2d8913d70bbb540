/*
 * Seek commands that move forward or backward by a TimeSpan, each paired with a stream saying
 * whether it is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IMediaSeekControllable
    {
        Task<IResult> SeekForward(TimeSpan timeSpan);

        Task<IResult> SeekBackward(TimeSpan timeSpan);

        IObservable<bool> IsSeekForwardAllowed { get; }
        IObservable<bool> IsSeekBackwardAllowed { get; }
    }
}
