/*
 * Series update outcome carrying a series detail data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IUpdateSeriesRecordingResult : IServiceResult
    {
        ISeriesDetailDataModel SeriesRecording { get; }
    }
}
