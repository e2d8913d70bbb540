/*
 * Holds what is needed to receive one channel over multicast: the channel identifier plus a host
 * address and port. These are set once in the constructor and exposed only through the explicit
 * IMulticastChannelConfiguration members, with the protected virtual properties open to override
 * by subclasses.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementation of the multicast channel configuration that indicates what information
    /// is needed to pick up the content of a channel.
    /// </summary>
    public class MulticastChannelConfiguration : IMulticastChannelConfiguration
    {
        #region | Constructors |

        public MulticastChannelConfiguration(ChannelIdentifier channelId, string hostAddress, ushort port)
        {
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            // The identifier and host are required and are checked in that order; the port has no
            // check beyond the ushort range of 0 to 65535.
            HostAddress = hostAddress ?? throw new ArgumentNullException(nameof(hostAddress));
            Port = port;
        }

        #endregion

        #region | Properties |

        protected virtual ChannelIdentifier ChannelId { get; }

        protected virtual string HostAddress { get; }

        protected virtual ushort Port { get; }

        #endregion

        #region | IMulticastChannelConfiguration Members |

        ChannelIdentifier IMulticastChannelConfiguration.ChannelId
        {
            get { return ChannelId; }
        }

        string IMulticastChannelConfiguration.HostAddress
        {
            get { return HostAddress; }
        }

        ushort IMulticastChannelConfiguration.Port
        {
            get { return Port; }
        }

        #endregion
    }
}
