/*
 * A NotSupportedException that records which client type and network type pairing was rejected.
 */
using System;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class NotSupportedConsumptionContextException : NotSupportedException
    {
        /// <summary>
        /// This two-argument form is the one the application-area converter throws for
        /// managed/unmanaged mixes. It leaves the base default message in place.
        /// </summary>
        public NotSupportedConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
        }

        public NotSupportedConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType, String message) : base(message)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
        }

        public virtual ClientType RequestedClientType { get; }
        public virtual NetworkType RequestedNetworkType { get; }
    }
}
