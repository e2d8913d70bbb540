/*
 * Recordings query outcome, given as a collection of recording data models.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IGetRecordingsResult : IServiceResult
    {
        ICollection<IRecordingDataModel> Recordings { get; }
    }
}
