/*
 * Scheduling outcome carrying the resulting recording data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IScheduleRecordingResult : IServiceResult
    {
        IRecordingDataModel Recording { get; }
    }
}
