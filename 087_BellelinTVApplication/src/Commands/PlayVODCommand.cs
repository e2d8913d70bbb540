/*
 * Plays a VOD on the player in the options. It converts the playable item to an IVOD, works out an
 * optional resume point, stops the player, loads the item, seeks to the resume point when allowed,
 * then starts playback. Each later step runs only if the previous load or seek succeeded, so the
 * first failed result is the one returned. Resuming needs the options to ask for it and the player
 * to also implement IMediaPositionControllable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    public class PlayVODCommand : BaseContextualCommand<PlayVODCommandOptions, IResult>
    {
        public PlayVODCommand(IConverter<IPlayableItem, IVOD> playableToVODConverter)
        {
            PlayableToVODConverter = playableToVODConverter ?? throw new ArgumentNullException(nameof(playableToVODConverter));
        }

        protected virtual IConverter<IPlayableItem, IVOD> PlayableToVODConverter { get; }

        protected override bool CanExecute(PlayVODCommandOptions parameter)
        {
            // Execute casts and dereferences without null checks, so it relies on this check
            // having passed.
            return parameter?.VOD != null && parameter.Player is IPlayer;
        }

        protected override async Task<IResult> Execute(PlayVODCommandOptions parameter, CancellationToken? cancellationToken)
        {
            var player = parameter.Player as IPlayer;
            var vod = PlayableToVODConverter.Convert(parameter.VOD);
            // The resume point is looked up before Stop is called, while the player is still
            // untouched.
            var resumePosition = await GetResumePosition(parameter, vod);
            await parameter.Player.Stop().ConfigureAwait(continueOnCapturedContext:false);
            var resultPlay = await player.Load(parameter.VOD).ConfigureAwait(continueOnCapturedContext: false);

            // CanResume repeats the capability check so that it can hand back the player typed for
            // seeking.
            if (resultPlay.IsSuccessful && CanResume(parameter, resumePosition, out var player2))
            {
                resultPlay = await player2.SetPosition(resumePosition.Value).ConfigureAwait(continueOnCapturedContext: false);
            }
            if (resultPlay.IsSuccessful)
            {
                resultPlay = await parameter.Player.Play().ConfigureAwait(continueOnCapturedContext: false);
            }
            return resultPlay;
        }

        private static bool CanResume(PlayVODCommandOptions parameter, TimeSpan? resumePosition, out IMediaPositionControllable player)
        {
            player = parameter.Player as IMediaPositionControllable;
            return parameter.ResumePlaying && resumePosition.HasValue && player != null;
        }

        private static async Task<TimeSpan?> GetResumePosition(PlayVODCommandOptions parameter, IVOD vod)
        {
            // Players that cannot seek skip the last-viewed lookup entirely.
            if (!(parameter.Player is IMediaPositionControllable))
            {
                return null;
            }
            if (!parameter.ResumePlaying)
            {
                return null;
            }

            var resumePosition = await vod.GetLastViewedPosition()
                                          .ConfigureAwait(continueOnCapturedContext: false);
            var timeUntilEnd = vod.Duration - resumePosition;
            // Positions within five seconds of the end are dropped. For example, with a 60:00
            // duration, 59:57 leaves 3 seconds, so no seek is done, while 59:50 leaves 10 seconds
            // and resumes at 59:50.
            return timeUntilEnd < TimeSpan.FromSeconds(5) ? null : resumePosition;
        }
    }
}
