namespace Bellelin.Streaming.API.InformationModel
{
    /// <summary>
    /// Defines values for the network types of the Air enabled devices
    /// </summary>
    public enum NetworkType
    {
        /// <summary>
        /// Devices in the home network that can be managed and connectec by Bellelin
        /// </summary>
        Managed = 0,

        /// <summary>
        /// Devices in the home network that cannot be managed and connected by Bellelin
        /// </summary>
        Unmanaged = 1,
    }
}
