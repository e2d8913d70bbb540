/*
 * Single-category query outcome carrying one category and the shared success and error members.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService
{
    public interface IGetCategoryResult : IServiceResult
    {
        ICategory Category { get; }
    }
}
