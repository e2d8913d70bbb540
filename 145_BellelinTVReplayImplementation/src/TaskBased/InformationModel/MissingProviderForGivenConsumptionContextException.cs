/*
 * Reports that a provider is missing for a requested pairing of client type and network type. The
 * exception keeps all three values as properties for the handler to read.
 */
using System;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class MissingProviderForGivenConsumptionContextException : Exception
    {
        /// <summary>
        /// Without a message argument, the base Exception supplies its default message.
        /// </summary>
        public MissingProviderForGivenConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType, String missingProvider)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
            MissingProvider = missingProvider;
        }

        /// <summary>
        /// Same as the first constructor, but passes the caller's message to Exception.
        /// </summary>
        public MissingProviderForGivenConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType, String missingProvider, String message) : base(message)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
            MissingProvider = missingProvider;
        }

        public virtual ClientType RequestedClientType { get; }
        public virtual NetworkType RequestedNetworkType { get; }
        public virtual String MissingProvider { get; }
    }
}
