/*
 * Converts a list of recordings into one ExtendedHubSeriesRecording, with an overload that lets
 * the caller ask for descending sort order.
 */
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using DrabeTec.Droid.Models.Extended;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters
{
    public interface IDomainRecordingListItemToHubSeriesRecordingConverter : IConverter<IList<IRecording>, ExtendedHubSeriesRecording>
    {
        ExtendedHubSeriesRecording Convert(IList<IRecording> source, bool sortDescending);
    }
}
