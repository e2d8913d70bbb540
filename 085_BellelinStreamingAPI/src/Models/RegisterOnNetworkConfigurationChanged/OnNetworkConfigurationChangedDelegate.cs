namespace Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Signature of the method that will be notified of network configuration changes.
    /// </summary>
    /// <param name="newNetworkConfiguration">Contains the new network configuration.</param>
    public delegate void OnNetworkConfigurationChangedDelegate(string newNetworkConfiguration);
}
