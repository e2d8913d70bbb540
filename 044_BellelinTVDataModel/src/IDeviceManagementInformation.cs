namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Represents the device management setting for a user.
    /// </summary>
    public interface IDeviceManagementInformation
    {
        /// <summary>
        /// Gets the maximum number of devices that are allowed to stream at the same time.
        /// </summary>
        int MaximumNumberOfStreamingDevicesAllowed { get; }
    }
}
