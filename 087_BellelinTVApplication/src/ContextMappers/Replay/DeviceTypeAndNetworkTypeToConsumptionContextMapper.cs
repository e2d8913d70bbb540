/*
 * Translates a device-management client type and a network connection type into a replay
 * consumption context. Each value is mapped separately to its counterpart in the replay
 * information model: Managed and Unmanaged clients keep their names, the managed network becomes
 * Managed and the internet becomes Unmanaged. A null tuple gives null; any other client or network
 * value throws NotSupportedException naming that value.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Models;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using ClientType = Bellelin.DeviceManagement.ClientType;

namespace Bellelin.TV.Application.ContextMappers.Replay
{
    public class DeviceTypeAndNetworkTypeToConsumptionContextMapper :
        BaseConverter<Tuple<ClientType, NetworkConnectionType>, IConsumptionContext>
    {
        protected override IConsumptionContext Convert(Tuple<ClientType, NetworkConnectionType> source)
        {
            IConsumptionContext target = null;
            if (source != null)
            {
                ClientType sourceClientType = source.Item1;
                NetworkConnectionType sourceNetworkType = source.Item2;
                TVReplay.API.InformationModel.ClientType targetClientType;
                switch (sourceClientType)
                {
                    case ClientType.Managed:
                        targetClientType = TVReplay.API.InformationModel.ClientType.Managed;
                        break;
                    case ClientType.Unmanaged:
                        targetClientType = TVReplay.API.InformationModel.ClientType.Unmanaged;
                        break;
                    // Both mappings finish before the context is built, so one unsupported value
                    // aborts the conversion with nothing created.
                    default:
                        throw new NotSupportedException($"Unknown client type: {sourceClientType}");
                }

                TVReplay.API.InformationModel.NetworkType targetNetworkType;
                if (sourceNetworkType == NetworkConnectionType.ManagedNetwork)
                {
                    targetNetworkType = TVReplay.API.InformationModel.NetworkType.Managed;
                }
                else if (sourceNetworkType == NetworkConnectionType.Internet)
                {
                    targetNetworkType = TVReplay.API.InformationModel.NetworkType.Unmanaged;
                }
                else
                {
                    throw new NotSupportedException($"Unknown network type: {sourceNetworkType}");
                }

                // E.g. (Unmanaged, Internet) gives an Unmanaged client on an Unmanaged network,
                // and (Managed, ManagedNetwork) gives Managed on Managed.
                target = new ConsumptionContext(targetClientType, targetNetworkType);
            }

            return target;
        }
    }
}
