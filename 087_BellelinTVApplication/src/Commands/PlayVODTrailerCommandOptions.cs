/*
 * Immutable pair of a player and a trailer for PlayVODTrailerCommand. Either may be null here; the
 * command's checks reject such input.
 */
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;

namespace Bellelin.TV.Application.Commands
{
    public class PlayVODTrailerCommandOptions
    {
        public PlayVODTrailerCommandOptions(IMediaControllable player, VODTrailerPlayableItem vodTrailer)
        {
            Player = player;
            VODTrailer = vodTrailer;
        }

        public VODTrailerPlayableItem VODTrailer { get; }
        public IMediaControllable Player { get; }
    }
}
