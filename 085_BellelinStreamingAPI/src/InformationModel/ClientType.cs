namespace Bellelin.Streaming.API.InformationModel
{
    /// <summary>
    /// Defines values of device types that are using Air or display the Air services
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// Value for Bellelin decoder
        /// </summary>
        Managed = 0,

        /// <summary>
        /// Value for non Bellelin devices
        /// </summary>
        Unmanaged = 1,

        /// <summary>
        /// Set-top box client, as the implementation (086) pairs it with an IPTV network.
        /// </summary>
        STB = 2,

        /// <summary>
        /// Over-the-top client, as the implementation (086) pairs it with an internet network.
        /// </summary>
        OTT = 3,

        /// <summary>
        /// Web application client, which the application (087) serves on the unmanaged network.
        /// </summary>
        WebApplication = 4,
    }
}
