/*
 * Wraps a player so that Load first asks a parental control service whether the item may be
 * streamed. If it may not, Load returns a RatingFilterError result instead of loading. Downloaded
 * VOD items skip the check. Other items are converted to a domain model, which is narrowed where
 * possible to the program being shown. The service is then asked about the stream visibility of
 * that program, channel, VOD or VOD variant.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using System.Threading;
using System.Threading.Tasks;
using ProgramMetadataVisibility = Bellelin.TV.DomainModel.ProgramMetadataVisibility;
using VODMetadataVisibility = Bellelin.TV.DomainModel.VODMetadataVisibility;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.Player.Models;

using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace Bellelin.TV.Application.Player.Players
{
    /// <summary>
    /// Represents a <see cref="Bellelin.Player.Player"/> that provides parental control check.
    /// </summary>
    public class ParentalControlPlayer : Bellelin.Player.Player
    {
        #region Constructors

        public ParentalControlPlayer(IPlayer player, IParentalControlService parentalControlService, IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter)
            : base(player)
        {
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Performs a parental control check for the <paramref name="playableItem"/> before if it is allowed to play the <paramref name="playableItem"/> by the underlying player.
        /// </summary>
        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken = null)
        {
            // Worked case: a channel item whose check gives false or null never reaches base.Load,
            // and the caller gets the error result. An exception thrown during the check
            // propagates out of Load.
            return playableItem is DownloadedVodPlayableItem || await IsStreamingAllowed(playableItem).ConfigureAwait(false)
                ? await base.Load(playableItem, cancellationToken).ConfigureAwait(false)
                : new Result(new Error { Code = ErrorCode.RatingFilterError });
        }
        #endregion

        #region Methods

        protected virtual async Task<bool> IsStreamingAllowed(IPlayableItem playableItem)
        {
            if (playableItem is DownloadedVodPlayableItem) return true;

            IBaseDomainModel model = PlayableItemToDomainModelConverter.Convert(playableItem);

            // A null answer from the service is treated as not allowed.
            return (await IsStreamingAllowed(model).ConfigureAwait(false)).GetValueOrDefault(false);
        }

        protected virtual async Task<bool?> IsStreamingAllowed(IBaseDomainModel model)
        {
            // Narrows the model to the program actually shown. A channel becomes its current
            // airing's program if there is one; an airing or a recording becomes its program. A
            // recording without an airing, or an airing without a program, leaves the model null.
            switch (model)
            {
                case IChannel channel:

                    IProgram currentProgram = channel.CurrentAiring?.Program;

                    if (currentProgram != null) model = currentProgram;

                    break;
                case IProgram program:

                    model = program;

                    break;
                case IAiring airing:

                    model = airing.Program;

                    break;
                case IRecording recording:

                    model = recording.Airing?.Program;

                    break;
            }

            switch (model)
            {
                case IProgram program:

                    return (await ParentalControlService.GetMetadataVisibilityForProgram(program).ConfigureAwait(false)).ShowStream;
                // Reached only for a channel with no current program; the service's overall status
                // is used as the answer.
                case IChannel _:

                    return await ParentalControlService.GetStatus().ConfigureAwait(false);
                case IVOD vod:

                    return (await ParentalControlService.GetMetadataVisibilityForVOD(vod).ConfigureAwait(false)).ShowStream;
                case IVODVariant variant:

                    return (await ParentalControlService.GetMetadataVisibilityForVODVariant(variant).ConfigureAwait(false)).ShowStream;
                // Any other type, including a model left null by the first switch, ends in an
                // ArgumentException.
                default:

                    throw new ArgumentException(string.Format("Unsupported type {0}", model?.GetType()));
            }
        }

        #endregion

        #region Properties

        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }
        protected virtual IParentalControlService ParentalControlService { get; }

        #endregion
    }
}
