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

        /// <summary>
        /// IPTV network of the set-top box, as the implementation (086) uses it.
        /// </summary>
        Iptv = 2,

        /// <summary>
        /// Public internet of an over-the-top client, as the implementation (086) uses it.
        /// </summary>
        Internet = 3,

        /// <summary>
        /// Managed network, on which the application (087) selects the set-top box capability.
        /// </summary>
        ManagedNetwork = 4,

        /// <summary>
        /// Unmanaged network, on which the application (087) selects the web application capability.
        /// </summary>
        UnmanagedNetwork = 5,
    }
}
