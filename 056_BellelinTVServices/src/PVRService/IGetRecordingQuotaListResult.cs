/*
 * Result holding a list of recording quota data models, plus the shared success members.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IGetRecordingQuotaListResult : IServiceResult
    {
        ICollection<IRecordingQuotaDataModel> RecordingQuotaList { get; }
    }
}
