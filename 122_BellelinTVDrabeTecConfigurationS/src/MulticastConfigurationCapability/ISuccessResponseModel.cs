/*
 * Success response contract: an IResponseModel that also carries the multicast configuration that
 * was retrieved.
 */
using Bellelin.TV.DrabeTec.ConfigurationService.Services.InformationModel;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IMulticastConfiguration MulticastConfiguration { get; }
    }
}
