/*
 * Single-rentable query outcome carrying one rentable item plus the shared success members.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService
{
    public interface IGetRentableResult : IServiceResult
    {
        IRentable Rentable { get; }
    }
}
