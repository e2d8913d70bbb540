/*
 * Recording update outcome carrying a recording data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IUpdateRecordingResult : IServiceResult
    {
        IRecordingDataModel Recording { get; }
    }
}
