/*
 * Delivery settings for IPTV. Through the base class it always reports multicast as its
 * transmission type, and it adds the host address, port and rejoin settings needed to join the
 * stream.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Implementation of the LiveTV content delivery mechanism applicable to the IPTV platform..
    /// </summary>
    public class IpTvContentDeliveryMechanism : BaseContentDeliveryMechanism
    {
        #region | Constructors |

        public IpTvContentDeliveryMechanism(string hostAddress, ushort port, IpTvRejoinConfiguration ipTvRejoinConfiguration)
            : base(PacketTransmissionType.Multicast)
        {
            HostAddress = hostAddress ?? throw new ArgumentNullException(nameof(hostAddress));
            // Any ushort from 0 to 65535 is accepted, and the host may be empty but not null.
            Port = port;
            IpTvRejoinConfiguration = ipTvRejoinConfiguration ?? throw new ArgumentNullException(nameof(ipTvRejoinConfiguration));
        }

        #endregion

        #region | Properties |

        public virtual string HostAddress { get; }

        public virtual ushort Port { get; }

        public virtual IpTvRejoinConfiguration IpTvRejoinConfiguration { get; }

        #endregion
    }
}
