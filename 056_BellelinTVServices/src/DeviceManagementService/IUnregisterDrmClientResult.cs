namespace Bellelin.TV.Services.DeviceManagementService
{
    /// <summary>
    /// Result of unregistering the DRM client of this device; success is told by the service result alone.
    /// </summary>
    public interface IUnregisterDrmClientResult : IServiceResult
    {
    }
}
