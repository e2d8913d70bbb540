using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// LiveTV implementation specific exception that could be raised when an application is using
    /// a <see cref="ConsumptionContext"/> value that are currently not supported.
    /// </summary>
    public class NotSupportedConsumptionContextException : Exception
    {
        #region | Constructors |

        /// <summary>
        /// Without a message argument, the base Exception supplies its default message. The
        /// rejected pair is still available in the properties.
        /// </summary>
        public NotSupportedConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
        }

        public NotSupportedConsumptionContextException(ClientType requestedClientType, NetworkType requestedNetworkType, string message)
            : base(message)
        {
            RequestedClientType = requestedClientType;
            RequestedNetworkType = requestedNetworkType;
        }

        #endregion

        #region | Properties |

        /// <summary>
        /// These properties keep the rejected client and network types so callers can report them.
        /// </summary>
        public virtual ClientType RequestedClientType { get; }

        public virtual NetworkType RequestedNetworkType { get; }

        #endregion
    }
}
