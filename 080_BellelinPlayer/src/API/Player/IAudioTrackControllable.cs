/*
 * Selects the audio track by id, with a stream saying whether that is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API.Player
{
    public interface IAudioTrackControllable
    {
        Task<IResult> SetAudioTrack(uint trackId);

        IObservable<bool> IsAudioTrackControlAllowed { get; }
    }
}
