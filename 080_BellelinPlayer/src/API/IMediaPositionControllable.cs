/*
 * Moves playback to a given position, with a stream saying whether that is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IMediaPositionControllable
    {
        Task<IResult> SetPosition(TimeSpan timeSpan);

        IObservable<bool> IsSetPositionAllowed { get; }
    }
}
