/*
 * Plays a VOD trailer on the given player by stopping it, loading the trailer, and calling Play
 * only if loading succeeded. The result from the last step that ran is returned. Unlike the full
 * VOD command, there is no resume handling.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Player.API;

namespace Bellelin.TV.Application.Commands
{
    public class PlayVODTrailerCommand : BaseContextualCommand<PlayVODTrailerCommandOptions, IResult>
    {
        protected override bool CanExecute(PlayVODTrailerCommandOptions parameter)
        {
            return parameter?.VODTrailer != null && parameter.Player is IPlayer;
        }

        protected override async Task<IResult> Execute(PlayVODTrailerCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // Execute checks its inputs again and throws on bad input instead of returning false
            // as CanExecute does.
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }
            var player = parameter.Player as IPlayer;
            if (player == null || parameter.VODTrailer == null)
            {
                throw new ArgumentException("Invalid input.");
            }

            await parameter.Player.Stop().ConfigureAwait(false);
            var resultPlay = await player.Load(parameter.VODTrailer).ConfigureAwait(false);
            if (resultPlay.IsSuccessful)
            {
                resultPlay = await parameter.Player.Play().ConfigureAwait(false);
            }
            return resultPlay;
        }
    }
}
