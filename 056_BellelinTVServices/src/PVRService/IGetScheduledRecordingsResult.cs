/*
 * Scheduled-recordings outcome, shaped like the general recordings result.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IGetScheduledRecordingsResult : IServiceResult
    {
        ICollection<IRecordingDataModel> Recordings { get; }
    }
}
