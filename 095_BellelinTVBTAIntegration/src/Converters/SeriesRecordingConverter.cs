/*
 * Builds a series detail model from a BTA series. Each episode is converted with the injected
 * recording converter, and the program series id is taken from the first converted recording.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class SeriesRecordingConverter : BaseConverter<T_Series, ISeriesDetailDataModel>
    {
        protected virtual IConverter<T_Recording, IRecordingDataModel> RecordingConverter
        {
            get;
        }

        public SeriesRecordingConverter(IConverter<T_Recording, IRecordingDataModel> recordingConverter)
        {
            RecordingConverter = recordingConverter ?? throw new ArgumentNullException(nameof(recordingConverter));
        }

        protected override ISeriesDetailDataModel Convert(T_Series source)
        {
            SeriesDetailDataModel series = null;
            if (source != null)
            {
                // A null source returns null. Null Episodes leaves Recordings null rather than
                // empty, and the check below skips both of those cases.
                series = new SeriesDetailDataModel(source.Id.ToString())
                {
                    UserSeriesId = source.UserSeriesId.ToString(),
                    Recordings = source.Episodes?.Select(recording => RecordingConverter.Convert(recording)).ToList()
                };
            }

            if (series?.Recordings != null && series.Recordings.Count() != 0)
            {
                // Only the first recording is read. If its airing or program object is missing,
                // ProgramSeriesId stays null.
                series.ProgramSeriesId = series.Recordings.First().AiringObject?.ProgramObject?.SeriesId;
            }

            return series;
        }
    }
}
