/*
 * Looks up subscription packages asynchronously: the packages that hold a given item, one package
 * by id, or all of them. Each call wraps its answer in a result and takes an optional, nullable
 * cancellation token.
 */
using Bellelin.API;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Subscription.API
{
	public interface IPackageService
	{
        Task<IResult<IEnumerable<IPackage>>> GetPackages(IPackageItem item, CancellationToken? cancellationToken = null);

        [SuppressMessage("Microsoft.Naming", "CA1716")]
        Task<IResult<IPackage>> GetPackage(string packageId, CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<IPackage>>> GetAllPackages(CancellationToken? cancellationToken = null);
	}
}
