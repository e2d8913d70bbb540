/*
 * Airings query outcome: the airings found, a Version string, and the shared success and error
 * members.
 */
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetAiringsResult : IServiceResult, IResult
    {
        ICollection<IAiringDataModel> Airings { get; }
        string Version { get; }
    }
}
