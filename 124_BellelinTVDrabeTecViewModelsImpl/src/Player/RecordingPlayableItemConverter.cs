/*
 * Converts between view-model recordings and player items in both directions. The forward
 * direction unwraps a DomainModelRecordingToRecordingAdapter and hands its domain recording to an
 * injected converter. The reverse direction re-exposes the playable item as a domain recording and
 * wraps it in a new adapter. It then asks the series-detail and parental-control services for
 * context to attach to that adapter and to its broadcast's program.
 */
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.Player.API;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public class RecordingPlayableItemConverter : IConverter<IRecording, IPlayableItem>,
                                                  IConverter<IPlayableItem, IRecording>
    {
        /// <summary>
        /// Handles the domain-recording-to-player step and is used only by the recording-to-item
        /// direction.
        /// </summary>
        private readonly IConverter<DomainModel.IRecording, IPlayableItem> _ParentConverter;

        /// <summary>
        /// Both services are used only when building a recording from a playable item.
        /// </summary>
        private readonly IParentalControlService _ParentalControlService;
        private readonly ISeriesDetailService _SeriesDetailService;

        /// <summary>
        /// A null dependency throws ArgumentNullException at construction instead of failing later
        /// during a conversion.
        /// </summary>
        public RecordingPlayableItemConverter(IConverter<DomainModel.IRecording, IPlayableItem> playableItemConverter,
                                              IParentalControlService parentalControlService,
                                              ISeriesDetailService seriesDetailService)
        {
            _ParentConverter         = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
            _ParentalControlService  = parentalControlService?? throw new ArgumentNullException(nameof(parentalControlService));
            _SeriesDetailService     = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
        }

        protected virtual IPlayableItem Convert(IRecording source)
        {
            // Only recordings wrapped by DomainModelRecordingToRecordingAdapter can be converted;
            // any other implementation, or null, fails the pattern match and yields null.
            if (source is DomainModelRecordingToRecordingAdapter sourceRecording)
            {
                return _ParentConverter.Convert(sourceRecording.ContainedItem);
            }
            return null;
        }

        protected virtual IRecording Convert(IPlayableItem source)
        {
            IRecording converted = new DomainModelRecordingToRecordingAdapter(source.ConvertDecorating<IPlayableItem, DomainModel.IRecording>(), true);

            // The cast holds because converted was just built as this adapter type.
            AddSeriesContext((DomainModelRecordingToRecordingAdapter)converted);
            AddParentalControlContextToBroadcast(converted.Broadcast);

            return converted;
        }

        private async Task AddSeriesContext(DomainModelRecordingToRecordingAdapter recording)
        {
            // The lookup is keyed by the contained recording's airing; ConfigureAwait(false) lets
            // the continuation run without returning to the caller's context.
            IDomainModelResult<ISeriesDetail> seriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(recording.ContainedItem.Airing).ConfigureAwait(false);

            // A failed result or a null detail leaves the recording without series context; a
            // success wraps the single detail in a one-element list.
            if (seriesDetailResult.IsSuccessful &&
                seriesDetailResult.Result != null)
            {
                (recording as ISeriesDetailContextualizable)?.SetSeriesDetailContext(new List<ISeriesDetail>() { seriesDetailResult.Result });
            }
        }

        private async Task AddParentalControlContextToBroadcast(IBroadcast broadcast)
        {
            // A null broadcast gives a null program, which fails the pattern match below, so no
            // visibility lookup happens.
            IProgram program = broadcast?.Program;
            if (program is ProgramToProgramAdapter programAdapter)
            {
                // Visibility is computed from the wrapped domain program but is stored only if the
                // adapter supports metadata-visibility contextualization.
                ProgramMetadataVisibility programMetadataVisibility = await _ParentalControlService.GetMetadataVisibilityForProgram(programAdapter.ContainedItem).ConfigureAwait(false);
                if (programAdapter is IProgramMetadataVisibilityContextualizable programAdapterContextualizable)
                {
                    programAdapterContextualizable.SetMetadataVisibility(programMetadataVisibility);
                }
            }
        }

        /// <summary>
        /// Both explicit interface implementations forward to the protected virtual overloads, so a
        /// subclass can override either direction; the parameter type picks the overload.
        /// </summary>
        IPlayableItem IConverter<IRecording, IPlayableItem>.Convert(IRecording source)
        {
            return Convert(source);
        }

        IRecording IConverter<IPlayableItem, IRecording>.Convert(IPlayableItem source)
        {
            return Convert(source);
        }
    }
}
