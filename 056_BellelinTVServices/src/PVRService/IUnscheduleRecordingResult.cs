/*
 * Unscheduling outcome carrying the affected recording data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IUnscheduleRecordingResult : IServiceResult
    {
        IRecordingDataModel Recording { get; }
    }
}
