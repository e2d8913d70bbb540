namespace Bellelin.Authentication.Connect
{
    /// <summary>
    /// Describes the way how to talk with Selberio Connect.
    /// </summary>
    public interface IConnectMediator
    {
        /// <summary>
        /// The client platform to be registered with on the Selberio Connect console..
        /// </summary>
        ClientPlatform ClientPlatform { get; }

        /// <summary>
        /// The client identifier to be registered with on the Selberio Connect console..
        /// </summary>
        string ClientIdentifier { get; }

        /// <summary>
        /// The client version identifier.
        /// </summary>
        string ClientVersion { get; }
    }
}
