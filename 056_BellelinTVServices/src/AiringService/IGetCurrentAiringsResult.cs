using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    /// <summary>
    /// Result of a request for the airings now on the requested channels, with the data version they come from.
    /// </summary>
    public interface IGetCurrentAiringsResult : IServiceResult
    {
        ICollection<IAiringDataModel> Airings { get; }
        string Version { get; }
    }
}
