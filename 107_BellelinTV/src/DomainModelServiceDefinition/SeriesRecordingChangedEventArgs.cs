/*
 * Event payload for series-level recording changes, pairing a series detail with one of the
 * RecordingChange values. Both arguments are null-checked in the constructor, so neither property
 * is ever null.
 */
using System;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServiceDefinition
{
    public class SeriesRecordingChangedEventArgs : EventArgs
    {
        public SeriesRecordingChangedEventArgs(ISeriesDetail seriesDetail, RecordingChange change)
        {
            SeriesDetail = seriesDetail ?? throw new ArgumentNullException(nameof(seriesDetail));
            Change = change ?? throw new ArgumentNullException(nameof(change));
        }

        public ISeriesDetail SeriesDetail { get; }

        public RecordingChange Change { get; }
    }
}
