namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability
{
    /// <summary>
    /// The reply of IMulticastConfigurationCapability.GetMulticastConfiguration. Callers test it
    /// for its variant: ISuccessResponseModel carries the multicast settings. The variants hold the
    /// data, so this base declares no members.
    /// </summary>
    public interface IResponseModel
    {
    }
}
