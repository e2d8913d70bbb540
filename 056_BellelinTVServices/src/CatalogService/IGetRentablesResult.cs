/*
 * Rentables query outcome: a collection of rentable items plus the shared success members.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService
{
    public interface IGetRentablesResult : IServiceResult
    {
        ICollection<IRentable> Rentables { get; }
    }
}
