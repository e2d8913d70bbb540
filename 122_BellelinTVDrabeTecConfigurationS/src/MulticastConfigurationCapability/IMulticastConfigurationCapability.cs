/*
 * Contract for asynchronously getting the multicast configuration, with an optional cancellation
 * token, as a response model.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability
{
    public interface IMulticastConfigurationCapability
    {
        Task<IResponseModel> GetMulticastConfiguration(CancellationToken? token = null);
    }
}
