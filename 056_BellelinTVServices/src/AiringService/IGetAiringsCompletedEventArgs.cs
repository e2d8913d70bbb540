/*
 * Completion arguments that add the returned airings to the shared request id, success flag and
 * error.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetAiringsCompletedEventArgs : IRequestCompletedEventArgs
    {
        ICollection<IAiringDataModel> Airings { get; }
    }
}
