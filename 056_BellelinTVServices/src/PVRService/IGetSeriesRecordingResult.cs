/*
 * Series query outcome holding a collection of series detail data models.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    public interface IGetSeriesRecordingResult : IServiceResult
    {
        ICollection<ISeriesDetailDataModel> SeriesRecordings { get; }
    }
}
