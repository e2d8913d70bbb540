/*
 * Gates loading behind a parental-control check before the wrapped player sees the item. The item
 * is converted to a domain model. A channel, airing or recording is then reduced to the program it
 * refers to, and the parental control service is asked about that program or about a VOD. Only an
 * answer of exactly true lets the load go through to the wrapped player. A false or null answer
 * returns a PLAYOUT_PARENTAL_CONTROL_PIN error, and an unsupported model type throws out of Load.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Player.Players
{
    public class ParentalControlPlayer : Bellelin.Player.Player
    {
        protected readonly IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter;
        protected readonly IParentalControlService ParentalControlService;

        public ParentalControlPlayer(IPlayer player, 
                                     IParentalControlService parentalControlService, 
                                     IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter) : base(player)
        {
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
        }

        /// <summary>
        /// The checks run in order: a failed check returns its own error, a refusal returns the PIN
        /// error, and only an allowed item reaches base.Load.
        /// </summary>
        public override async Task<IResult> Load(IPlayableItem playableItem)
        {
            var streamingAllowedResult = await IsStreamingAllowed(playableItem)
                                              .ConfigureAwait(false);

            if (!streamingAllowedResult.IsSuccessful)
            {
                return new Result(streamingAllowedResult.Error);
            }

            if (!streamingAllowedResult.Result)
            {
                return new Result(new Error { Code = ErrorCode.PLAYOUT_PARENTAL_CONTROL_PIN });
            }

            return await base.Load(playableItem)
                             .ConfigureAwait(false);
        }


        protected virtual async Task<IDomainModelResult<bool>> IsStreamingAllowed(IPlayableItem playableItem)
        {
            var domainModel = PlayableItemToDomainModelConverter.Convert(playableItem);

            // Comparing with true collapses the nullable answer: true stays true, while both false
            // and null become false and so lead to the PIN error.
            return new DomainModelResult<bool>(await IsStreamingAllowed(domainModel)
                                                   .ConfigureAwait(false) == true);
        }
        /// <summary>
        /// The first switch normalises the model, and the second chooses how to decide; in each
        /// switch the first matching case wins.
        /// </summary>
        protected virtual async Task<bool?> IsStreamingAllowed(IBaseDomainModel model)
        {
            switch (model)
            {
                case IChannel channel:
                    // A channel with no current airing becomes null and counts as not allowed
                    // below.
                    model = channel.CurrentAiring?.Program;
                    break;

                case IProgram program:
                    model = program;
                    break;

                case IAiring airing:
                    model = airing.Program;
                    break;

                case IRecording recording:
                    // A recording without an airing becomes null, just like a channel with no
                    // current airing.
                    model = recording.Airing?.Program;
                    break;
            }

            switch (model)
            {
                case IProgram program:
                    // The program's visibility metadata decides the answer through its ShowStream
                    // flag.
                    var programParentalControl = await ParentalControlService.GetMetadataVisibilityForProgram(program)
                                                                             .ConfigureAwait(false);

                    return programParentalControl.ShowStream;

                case IChannel channel:
                    // The service's status is returned directly as the answer.
                    var isEnabled = await ParentalControlService.GetStatus()
                                                                .ConfigureAwait(false);
                    return isEnabled;

                // Video is always allowed, without asking the service.
                case Video video:
                    return true;

                // VOD is checked against its own visibility metadata instead of a program's.
                case IVOD vod:
                    var parentalControl = await ParentalControlService.GetMetadataVisibilityForVOD(vod)
                                                                      .ConfigureAwait(false);

                    return parentalControl.ShowStream;
            }

            // A null model yields a null answer, which counts as not allowed.
            if (model == null)
            {
                return null;
            }

            // Any other non-null type is rejected, and the exception propagates out of Load.
            throw new ArgumentException($"Unsupported type {model.GetType()}");
        }
    }
}
