/*
 * Category query outcome: a collection of categories plus the shared success and error members.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService
{
    public interface IGetCategoriesResult : IServiceResult
    {
        ICollection<ICategory> Categories { get; }
    }
}
