/*
 * Pairs a client type with a network type and exposes them through IConsumptionContext. Two shared
 * static instances cover the common pairings, and other pairings can be built through the
 * constructor.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.InformationModel
{
    using Streaming.API.InformationModel;

    public class ConsumptionContext : IConsumptionContext
    {
        /// <summary>
        /// These shared instances are created once per type. They are read-only, so every caller
        /// gets the same object.
        /// </summary>
        public static readonly ConsumptionContext ConsumptionContextForOTT = new ConsumptionContext(ClientType.OTT, NetworkType.Internet);

        public static readonly ConsumptionContext ConsumptionContextForIPTV = new ConsumptionContext(ClientType.STB, NetworkType.Iptv);

        public ConsumptionContext(ClientType clientType, NetworkType networkType)
        {
            ClientType = clientType;
            NetworkType = networkType;
        }

        /// <summary>
        /// Protected virtual properties let a subclass change what the interface getters report
        /// without touching the stored constructor values.
        /// </summary>
        protected virtual ClientType ClientType { get; }

        protected virtual NetworkType NetworkType { get; }

        ClientType IConsumptionContext.ClientType => ClientType;

        NetworkType IConsumptionContext.NetworkType => NetworkType;
    }
}
