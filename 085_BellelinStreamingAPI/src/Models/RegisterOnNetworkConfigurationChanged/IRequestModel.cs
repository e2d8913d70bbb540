namespace Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Request object for registering on network config changed
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// The delegate to call in case config has changed
        /// </summary>
        OnNetworkConfigurationChangedDelegate OnChangedDelegate { get; }
    }
}
