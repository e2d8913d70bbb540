/*
 * Streams the list of audio tracks together with the active one.
 */
using System;

namespace Bellelin.Player.API.Player
{
    public interface IAudioTracksStateRetrievable
    {
        IObservable<IMediaTracksInfo> AudioTracksInfo { get; }
    }
}
