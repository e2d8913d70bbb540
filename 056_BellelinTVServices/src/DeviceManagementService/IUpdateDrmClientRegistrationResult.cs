namespace Bellelin.TV.Services.DeviceManagementService
{
    /// <summary>
    /// Result of updating the DRM client registration of this device; success is told by the service result alone.
    /// </summary>
    public interface IUpdateDrmClientRegistrationResult : IServiceResult
    {
    }
}
