/*
 * Turns a pair of client type and network type into a BTA application area, and rejects any pair
 * it cannot map. The checks run in a fixed order: a null tuple, then an Undefined client type,
 * then an Undefined network type, then a managed/unmanaged mix, and only after that the area
 * lookup. Because of this order an Undefined value always raises a plain NotSupportedException and
 * never the consumption-context exception. The single instance is reached through Instance.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using BTA = Bellelin.BTA;

namespace Bellelin.TVReplay.Implementation.TaskBased.ContextMappers
{
    internal class ClientTypeAndNetworkTypeToApplicationAreaConverter : BaseConverter<Tuple<ClientType, NetworkType>, BTA.Model.ApplicationArea>
    {
        public static ClientTypeAndNetworkTypeToApplicationAreaConverter Instance { get; } = new ClientTypeAndNetworkTypeToApplicationAreaConverter();

        /// <summary>
        /// Having no access modifier makes this constructor private, so Instance is the only object
        /// of this class.
        /// </summary>
        ClientTypeAndNetworkTypeToApplicationAreaConverter()
        {
        }

        protected override BTA.Model.ApplicationArea Convert(Tuple<ClientType, NetworkType> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            var sourceClientType = source.Item1;
            var sourceNetworkType = source.Item2;
            if (sourceClientType == ClientType.Undefined)
            {
                throw new NotSupportedException($"Source {nameof(ClientType)} cannot be {nameof(ClientType.Undefined)}");
            }
            if (sourceNetworkType == NetworkType.Undefined)
            {
                throw new NotSupportedException($"Source {nameof(NetworkType)} cannot be {nameof(NetworkType.Undefined)}");
            }
            // && binds tighter than ||, so there are exactly two rejected mixes. For example, a
            // Managed client on an Unmanaged network throws, and the exception carries both
            // values.
            if (sourceClientType == ClientType.Managed && sourceNetworkType == NetworkType.Unmanaged || sourceClientType == ClientType.Unmanaged && sourceNetworkType == NetworkType.Managed)
            {
                throw new NotSupportedConsumptionContextException(sourceClientType, sourceNetworkType);
            }
            // By this point both types match, so the client type alone decides: managed gives
            // in-home (the STB area), unmanaged gives out-of-home (the OTT area), the two areas
            // ReplaySemantics reads.
            if (sourceClientType == ClientType.Managed)
            {
                return BTA.Model.ApplicationArea.STB;
            }
            if (sourceClientType == ClientType.Unmanaged)
            {
                return BTA.Model.ApplicationArea.OTT;
            }
            // This is reached only by a client type that is neither Undefined, Managed nor
            // Unmanaged. The message is built from that value's Name.
            throw new NotSupportedException($"Unsupported value: {nameof(ClientType)}.{sourceClientType.Name}");
        }
    }
}
