/*
 * Pairs a client type with a network type. Instances are read-only after construction, which lets
 * the two static instances for the mobile/OTT and set-top-box/IPTV combinations be shared by every
 * caller, as the entitlements converter does with the IPTV one.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementation of the information about the context in which the media is consumed.
    /// </summary>
    public class ConsumptionContext : IConsumptionContext
    {
        #region | Constructors |

        public ConsumptionContext(ClientType clientType, NetworkType networkType)
        {
            ClientType = clientType;
            NetworkType = networkType;
        }

        #endregion

        #region | Fields |

        /// <summary>
        /// Static fields are initialized in declaration order when the type is first used. Equals
        /// is not overridden, so two contexts built separately with the same values compare
        /// unequal.
        /// </summary>
        public static readonly ConsumptionContext ConsumptionContextForOTT = new ConsumptionContext(ClientType.Mobile, NetworkType.Ott);
        public static readonly ConsumptionContext ConsumptionContextForIPTV = new ConsumptionContext(ClientType.LiveTvStb, NetworkType.Iptv);

        #endregion

        #region | Properties |

        protected virtual ClientType ClientType { get; }

        protected virtual NetworkType NetworkType { get; }

        #endregion

        #region | IConsumptionContext Members |

        ClientType IConsumptionContext.ClientType
        {
            get { return ClientType; }
        }

        NetworkType IConsumptionContext.NetworkType
        {
            get { return NetworkType; }
        }

        #endregion
    }
}
