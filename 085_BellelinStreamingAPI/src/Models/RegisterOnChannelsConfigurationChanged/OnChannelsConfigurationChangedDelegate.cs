using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Signature of the method that will be notified of channel configuration changes.
    /// </summary>
    /// <param name="newChannelsConfiguration">Contains the new channel configuration.</param>
    public delegate void OnChannelsConfigurationChangedDelegate(string newChannelsConfiguration);
}
