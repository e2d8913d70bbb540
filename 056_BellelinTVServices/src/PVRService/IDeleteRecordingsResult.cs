/*
 * Batch delete outcome that exposes the recordings as an IEnumerable rather than as a collection.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IDeleteRecordingsResult : IServiceResult
    {
        IEnumerable<IRecordingDataModel> Recordings { get; }
    }
}
