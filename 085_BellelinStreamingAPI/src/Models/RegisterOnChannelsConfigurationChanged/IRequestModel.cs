namespace Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Request for registering on channels configuration changes
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// The delegate to register
        /// </summary>
        OnChannelsConfigurationChangedDelegate OnChangedDelegate { get; }
    }
}
