/*
 * Pairs a channel identifier with the consumption context under which the policy applies. Both are
 * required at construction, never change afterwards, and are exposed only through the explicit
 * IChannelPolicy members.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementatino of a channel's policy.
    /// </summary>
    public class ChannelPolicy : IChannelPolicy
    {
        #region | Constructors |

        public ChannelPolicy(ChannelIdentifier channelId, IConsumptionContext condition)
        {
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            // The checks run in order, so when both arguments are null the exception names
            // channelId.
            MediaConsumptionCondition = condition ?? throw new ArgumentNullException(nameof(condition));
        }

        #endregion

        #region | Properties |

        protected virtual ChannelIdentifier ChannelId { get; }

        protected virtual IConsumptionContext MediaConsumptionCondition { get; }

        #endregion

        #region | IChannelPolicy Members |

        ChannelIdentifier IChannelPolicy.ChannelId
        {
            get { return ChannelId; }
        }

        IConsumptionContext IChannelPolicy.MediaConsumptionCondition
        {
            get { return MediaConsumptionCondition; }
        }

        #endregion
    }
}
