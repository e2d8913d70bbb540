/*
 * Starts playback of a VOD item on a given player, optionally resuming from the last viewed
 * position. The item is either a streamed variant or an available download. Execute converts the
 * item to a VOD variant, rewraps downloaded items around that variant and looks up the resume
 * point. It then stops the player and runs Load, SetPosition and Play in that order, each only
 * after the previous step succeeded. GetResumePosition and CanResume share one rule: resuming
 * needs ResumePlaying set and a player that also implements IMediaPositionControllable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Commands
{
    public class PlayVODVariantCommand : BaseContextualCommand<PlayVODVariantCommandOptions, IResult>
    {
        public PlayVODVariantCommand(IConverter<IPlayableItem, IVODVariant> playableItemToVODVariantConverter)
        {
            PlayableItemToVODVariantConverter = playableItemToVODVariantConverter ?? throw new ArgumentNullException(nameof(playableItemToVODVariantConverter));
        }

        /// <summary>
        /// Virtual so a derived command can supply a different item-to-variant converter than the
        /// one passed to the constructor.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IVODVariant> PlayableItemToVODVariantConverter { get; }

        /// <summary>
        /// Accepts only a non-null item on an IPlayer. The item must be a VODVariantPlayableItem or
        /// a DownloadedVodPlayableItem whose download is available, so a downloaded item that is
        /// not yet available is rejected.
        /// </summary>
        protected override bool CanExecute(PlayVODVariantCommandOptions parameter)
        {
            return parameter?.VodPlayableItem != null && parameter.Player is IPlayer && (parameter.VodPlayableItem is VODVariantPlayableItem || (parameter.VodPlayableItem is DownloadedVodPlayableItem offlineVod && offlineVod.IsDownloadAvailable));
        }

        protected override async Task<IResult> Execute(PlayVODVariantCommandOptions parameter, CancellationToken? cancellationToken)
        {
            var player = parameter.Player as IPlayer;
            var playableItem = parameter.VodPlayableItem;
            var vodVariant = PlayableItemToVODVariantConverter.Convert(playableItem);

            // A downloaded item is replaced on the options object itself with one built from the
            // converted variant plus the original downloaded media content, so the item loaded
            // below carries the variant data.
            if (parameter.VodPlayableItem is DownloadedVodPlayableItem downloadedVodPlayableItem)
            {                
                var downloadedVod = new DownloadedVod(vodVariant, downloadedVodPlayableItem.DecoratedObject.DownloadedMediaContent);
                parameter.VodPlayableItem = new DownloadedVodPlayableItem(downloadedVod);
            }

            TimeSpan? resumePosition = null;

            if (parameter.ResumePlaying)
            {
                resumePosition = await GetResumePosition(parameter, vodVariant).ConfigureAwait(false);
            }

            await parameter.Player.Stop().ConfigureAwait(false);

            var result = await player.Load(parameter.VodPlayableItem, cancellationToken).ConfigureAwait(false);

            // A seek happens only when Load succeeded and a resume position was found. The
            // SetPosition result then decides whether Play runs, so a failed seek is returned
            // without playing.
            if (result.IsSuccessful && CanResume(parameter, resumePosition, out var playToResume))
            {
                result = await playToResume.SetPosition(resumePosition.Value).ConfigureAwait(false);
            }

            if (result.IsSuccessful)
            {
                result = await parameter.Player.Play().ConfigureAwait(false);
            }

            return result;
        }

        private static bool CanResume(PlayVODVariantCommandOptions parameter, TimeSpan? resumePosition, out IMediaPositionControllable player)
        {
            player = parameter.Player as IMediaPositionControllable;

            return parameter.ResumePlaying && resumePosition != null && player != null;
        }

        private static async Task<TimeSpan?> GetResumePosition(PlayVODVariantCommandOptions parameter, IVODVariant vodVaraint)
        {
            if (!(parameter.Player is IMediaPositionControllable))
            {
                return null;
            }

            if (!parameter.ResumePlaying)
            {
                return null;
            }

            var lastViewedPositionModel = vodVaraint as ILastViewedPositionModel;

            if (lastViewedPositionModel == null)
            {
                return null;
            }

            var resumePosition = await lastViewedPositionModel.GetLastViewedPosition().ConfigureAwait(false);
            if (resumePosition == null)
            {
                return null;
            }

            // Example: a 50 minute variant last viewed at 49:57 leaves 3 seconds, under the 5
            // second threshold, so null is returned and no seek is made; at 20:00 it leaves 30
            // minutes and 20:00 is returned.
            var streamRemainingDuration = vodVaraint.Duration - resumePosition;

            var remainingDurationTooShort = streamRemainingDuration < TimeSpan.FromSeconds(5);

            return remainingDurationTooShort ? null : resumePosition;
        }
    }
}
