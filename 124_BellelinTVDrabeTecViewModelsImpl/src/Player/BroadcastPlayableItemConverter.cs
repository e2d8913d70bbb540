/*
 * Converts between broadcasts and playable items in both directions. A broadcast becomes a
 * playable item only when it wraps an airing, which is unwrapped and passed to the injected airing
 * converter. A playable item becomes a broadcast by pulling a recording, channel or airing out of
 * it and wrapping the resulting airing in an adapter. A parental-control lookup is then started to
 * set the program's metadata visibility.
 */
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API;
using System;
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.TV.Core.ConverterExtensionMethods;
using IChannel = Bellelin.TV.DomainModel.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public class BroadcastPlayableItemConverter : IConverter<IBroadcast, IPlayableItem>, IConverter<IPlayableItem, IBroadcast>
    {
        /// <summary>
        /// Does the actual conversion for broadcast to playable item, once the wrapped airing has
        /// been extracted.
        /// </summary>
        private readonly IConverter<IAiring, IPlayableItem> _ParentConverter;

        private readonly IParentalControlService _ParentalControlService;

        private readonly IRecordingService _RecordingService;

        private readonly ISeriesDetailService _SeriesDetailService;

        public BroadcastPlayableItemConverter(
            IConverter<IAiring, IPlayableItem> playableItemConverter,
            IParentalControlService parentalControlService,
            IRecordingService recordingService,
            ISeriesDetailService seriesDetailService)
        {
            _ParentConverter = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
        }

        protected virtual IPlayableItem Convert(IBroadcast source)
        {
            // Any broadcast that is not this adapter type yields null rather than an exception.
            var adapter = source as AiringToBroadcastAdapter;
            return adapter is null
                ? null
                : _ParentConverter.Convert(adapter.ContainedItem);
        }

        protected virtual IBroadcast Convert(IPlayableItem source)
        {
            IBroadcast result = null;

            // The three checks run in order and each match overwrites the result, so an airing
            // wins over a channel and a channel over a recording. For example, an item that yields
            // both a recording and an airing ends up wrapping the airing.
            IRecording recording = Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<IPlayableItem, IRecording>(source);
            if (recording != null)
            {
                result = new AiringToBroadcastAdapter(recording.Airing, false);
            }

            IChannel channel = Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<IPlayableItem, IChannel>(source);
            if (channel != null)
            {
                // A channel contributes whatever airing it is currently showing.
                result = new AiringToBroadcastAdapter(channel.CurrentAiring, false);
            }

            IAiring airing = Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<IPlayableItem, IAiring>(source);
            if (airing != null)
            {
                result = new AiringToBroadcastAdapter(airing, false);
            }

            // No match means there is no broadcast to contextualize, so the parental lookup is
            // skipped.
            if (result is null)
            {
                return null;
            }

            // CancellationToken.None means this lookup cannot be cancelled.
            AddParentalControlContextToBroadcast(result, CancellationToken.None);

            return result;
        }

        private async Task AddParentalControlContextToBroadcast(
            IBroadcast broadcast,
            CancellationToken? cancellationToken)
        {
            // Only programs wrapped in ProgramToProgramAdapter are looked up, using the inner
            // program.
            if (broadcast?.Program is ProgramToProgramAdapter airing)
            {
                // ConfigureAwait(false) lets the continuation run off the caller's synchronization
                // context.
                var programVisibility = await _ParentalControlService
                    .GetMetadataVisibilityForProgram(airing.ContainedItem, cancellationToken)
                    .ConfigureAwait(false);

                // The visibility is applied only if the adapter supports receiving it; otherwise
                // the lookup result is discarded.
                if (airing is IProgramMetadataVisibilityContextualizable contextualizableAiring)
                {
                    contextualizableAiring.SetMetadataVisibility(programVisibility);
                }
            }
        }

        /// <summary>
        /// The explicit interface implementations forward to the protected virtual overloads, so
        /// subclasses can replace either direction.
        /// </summary>
        IPlayableItem IConverter<IBroadcast, IPlayableItem>.Convert(IBroadcast source)
        {
            return Convert(source);
        }

        IBroadcast IConverter<IPlayableItem, IBroadcast>.Convert(IPlayableItem source)
        {
            return Convert(source);
        }
    }
}
