/*
 * Series scheduling outcome carrying a series detail data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IScheduleSeriesRecordingResult : IServiceResult
    {
        ISeriesDetailDataModel SeriesRecording { get; }
    }
}
