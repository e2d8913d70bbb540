/*
 * Asynchronous contract that takes request parameters and an optional cancellation token and
 * yields a GetMyAddressResult.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public interface IGetMyIpAddressService
    {
        Task<GetMyAddressResult> GetMyAddress(GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}
