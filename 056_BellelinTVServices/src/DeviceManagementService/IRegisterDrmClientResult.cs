namespace Bellelin.TV.Services.DeviceManagementService
{
    /// <summary>
    /// Result of registering the DRM client of this device; success is told by the service result alone.
    /// </summary>
    public interface IRegisterDrmClientResult : IServiceResult
    {
    }
}
