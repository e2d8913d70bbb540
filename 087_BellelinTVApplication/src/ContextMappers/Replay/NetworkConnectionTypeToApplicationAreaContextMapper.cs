using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using NetworkConnectionType = Bellelin.BTA.NetworkConnectionType;

namespace Bellelin.TV.Application.ContextMappers.Replay
{
    /// <summary>
    /// Maps a connection type to the application area the replay selectors know: internet is the
    /// companion-device area (CPD), the managed network the set-top box area (STB).
    /// </summary>
    public class NetworkConnectionTypeToApplicationAreaContextMapper : BaseConverter<NetworkConnectionType, ApplicationArea>
    {
        protected override ApplicationArea Convert(NetworkConnectionType source)
        {
            ApplicationArea target;
            switch (source)
            {
                case NetworkConnectionType.Internet:
                    target = ApplicationArea.CPD;
                    break;
                case NetworkConnectionType.ManagedNetwork:
                    target = ApplicationArea.STB;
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
