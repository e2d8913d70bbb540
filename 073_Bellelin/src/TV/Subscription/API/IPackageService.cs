/*
 * Declares asynchronous lookups of packages, whether by item, by id or all of them, and of
 * subscribed VOD package item ids, each wrapped in an API result.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.API;

namespace Bellelin.TV.Subscription.API
{
    public interface IPackageService
    {
        /// <summary>
        /// Each token parameter may be left out, which passes null.
        /// </summary>
        Task<IResult<IEnumerable<IPackage>>> GetPackages(IPackageItem item, CancellationToken? cancellationToken = null);
        Task<IResult<IPackage>> GetPackage(string packageId, CancellationToken? cancellationToken = null);
        Task<IResult<IEnumerable<IPackage>>> GetAllPackages(CancellationToken? cancellationToken = null);
        Task<IResult<IEnumerable<IPackageItemId>>> GetAllValidSubscribedVODPackageItemIds(CancellationToken? cancellationToken = null);
    }
}
