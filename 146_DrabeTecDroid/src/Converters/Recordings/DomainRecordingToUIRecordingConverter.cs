/*
 * Maps a domain IRecording to a UI ExtendedRecording. Nested airings go through an injected airing
 * converter. The last viewed position is read only when the recording is a
 * PersistentLastViewedPositionRecording, either directly or as the object wrapped by one
 * decorator.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;
using Airing = Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing;

namespace DrabeTec.Droid.Converters.Recordings
{
    public class DomainRecordingToUIRecordingConverter: BaseConverter<IRecording, ExtendedRecording>
    {
        /// <summary>
        /// Virtual so that subclasses can supply a different airing converter.
        /// </summary>
        protected virtual IConverter<IAiring, ExtendedAiring> DomainAiringToUIAiringConverter { get; }
        
        public DomainRecordingToUIRecordingConverter(IConverter<IAiring, ExtendedAiring> domainAiringToUIAiringConverter)
        {
            // The converter is required, and a null argument throws at construction rather than
            // failing later inside Convert.
            DomainAiringToUIAiringConverter = domainAiringToUIAiringConverter ?? throw new ArgumentNullException(nameof(domainAiringToUIAiringConverter));
        }
        
        protected override ExtendedRecording Convert(IRecording source)
        {
            if (source == null)
            {
                return null;
            }

            // Nullable domain flags fall back to false, and Available and CanWatch both come from
            // CanWatch. NeverPlayable is true only when Watchable is explicitly false, so an
            // unknown value counts as playable. The airing converter's result is cast to the
            // Airing model type.
            var uiRecording = new ExtendedRecording
            {
                ContainedItem = source,
                Id = source.Id,
                Start = source.Start.ToJavaDate(),
                AvailableUntil = source.AvailableUntil?.ToJavaDate(),
                CanWatch = source.CanWatch ?? default,
                RecordingPlanned = source.IsRecordingPlanned ?? false,
                Available = source.CanWatch ?? false,
                SeriesId = source.SeriesId,
                CanWatchOnTv = source.CanWatchOnTV ?? false,
                End = source.End.ToJavaDate(),
                NeverPlayable = source.Watchable == false,
                PartOfSeries = source.IsPartOfSeriesOrGrouping ?? false,
                RecordingFinished = source.IsRecordingFinished ?? false,
                RecordingStarted = source.IsRecordingStarted ?? false,
                RuntimeMillis = (int)source.RuntimeMilliseconds,
                Airing = (Airing)DomainAiringToUIAiringConverter.Convert(source.Airing)
            };
            
            // Only the recording itself and one level of IDecorator are checked. A persistent
            // recording wrapped by two decorators gives null, the same as a recording that has no
            // stored position.
            var lastViewed = source switch
            {
                PersistentLastViewedPositionRecording => ((ILastViewedPositionModel)source).LastViewedPosition,
                IDecorator<IRecording> { DecoratedObject: PersistentLastViewedPositionRecording ld } => ((ILastViewedPositionModel)ld).LastViewedPosition,
                _ => null
            };

            // Whole seconds are kept, so 90.7 seconds gives 90, and no stored position gives 0.
            uiRecording.LastViewPosition =(int)(lastViewed?.TotalSeconds ?? 0);

            return uiRecording;
        }
    }
}
