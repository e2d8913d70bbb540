/*
 * Selects the text track by id, with a stream saying whether that is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API.Player
{
    public interface ITextTrackControllable
    {
        Task<IResult> SetTextTrack(uint trackId);

        IObservable<bool> IsTextTrackControlAllowed { get; }
    }
}
