/*
 * Streams the list of text tracks together with the active one.
 */
using System;

namespace Bellelin.Player.API.Player
{
    public interface ITextTracksStateRetrievable
    {
        IObservable<IMediaTracksInfo> TextTracksInfo { get; }
    }
}
