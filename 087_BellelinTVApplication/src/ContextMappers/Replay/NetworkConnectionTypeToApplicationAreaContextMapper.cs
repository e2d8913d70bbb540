using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using NetworkConnectionType = Bellelin.BTA.NetworkConnectionType;

namespace Bellelin.TV.Application.ContextMappers.Replay
{
    /// <summary>
    /// Maps a connection type to an application area: internet stays Internet and local network
    /// becomes InHome.
    /// </summary>
    public class NetworkConnectionTypeToApplicationAreaContextMapper : BaseConverter<NetworkConnectionType, ApplicationArea>
    {
        protected override ApplicationArea Convert(NetworkConnectionType source)
        {
            ApplicationArea target;
            switch (source)
            {
                case NetworkConnectionType.Internet:
                    target = ApplicationArea.outhome;
                    break;
                case NetworkConnectionType.ManagedNetwork:
                    target = ApplicationArea.inhome;
                    break;
                default:
                    // Other values go through an overridable hook, which throws by default;
                    // subclasses can return a fallback area instead.
                    target = GetDefaultValue(source);
                    break;
            }

            return target;
        }

        protected virtual ApplicationArea GetDefaultValue(NetworkConnectionType source)
        {
            throw new NotSupportedException($"{source} is not a valid value for type {nameof(NetworkConnectionType)}.");
        }
    }
}
