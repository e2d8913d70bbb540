/*
 * Adds an overload to the recording-group converter that takes a sortDescending flag; the
 * inherited Convert takes only the group.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.UseCases.Models;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	public interface IDomainRecordingListToOverviewSeriesRecordingConverter : IConverter<RecordingGroup, ExtendedOverviewSeriesRecording>
	{
		ExtendedOverviewSeriesRecording Convert(RecordingGroup source, bool sortDescending);
	}
}
