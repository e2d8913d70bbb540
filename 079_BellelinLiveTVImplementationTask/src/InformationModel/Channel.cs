/*
 * Immutable channel description. The identifier and policy list are required, while the name and
 * source resolution may be null. The explicit interface members and the identifier comparison all
 * read the protected virtual properties set by the constructor.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Abstraction of a channel.
    /// </summary>
    public class Channel : IChannel, IEquatable<ChannelIdentifier>
    {
        #region | Constructors |

        public Channel(ChannelIdentifier id, string name, IEnumerable<IChannelPolicy> definedPolicies, VideoResolution? sourceVideoResolution)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Name = name;
            // Policies may be empty but not null; the shorter constructor supplies an empty list
            // for channels without policies.
            Policies = definedPolicies ?? throw new ArgumentNullException(nameof(definedPolicies));
            SourceVideoResolution = sourceVideoResolution;
        }

        public Channel(ChannelIdentifier id, string name, VideoResolution? sourceVideoResolution)
            : this(id, name, new List<IChannelPolicy>(), sourceVideoResolution)
        {
        }

        #endregion

        #region | Properties |

        protected virtual ChannelIdentifier Id { get; }

        protected virtual IEnumerable<IChannelPolicy> Policies { get; }

        public virtual VideoResolution? SourceVideoResolution { get; }

        public virtual string Name { get; }

        #endregion

        #region | IChannel Members |

        ChannelIdentifier IIdentifiable<ChannelIdentifier>.Id
        {
            get { return Id; }
        }

        IEnumerable<IChannelPolicy> IChannel.Policies
        {
            get { return Policies; }
        }

        #endregion

        #region | IEquatable<ChannelIdentifier> Members |

        /// <summary>
        /// Reachable only through IEquatable&lt;ChannelIdentifier&gt;. It hands the comparison to
        /// ChannelIdentifier.Equals, so a channel can be matched directly against a bare
        /// identifier.
        /// </summary>
        bool IEquatable<ChannelIdentifier>.Equals(ChannelIdentifier other)
        {
            return Id.Equals(other);
        }

        #endregion
    }
}
