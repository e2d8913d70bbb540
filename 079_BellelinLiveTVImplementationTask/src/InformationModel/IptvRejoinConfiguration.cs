using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// IptvRejoinConfiguration contains the necessary parameters to use the iptv rejoin strategy
    /// </summary>
    public class IpTvRejoinConfiguration
    {
        #region | Constructors |

        /// <summary>
        /// The delay is stored without validation, so a zero or negative value is accepted.
        /// </summary>
        public IpTvRejoinConfiguration(TimeSpan delayBetweenRejoinAttempts)
        {
            DelayBetweenRejoinAttempts = delayBetweenRejoinAttempts;
        }

        #endregion

        #region | Properties |

        public virtual TimeSpan DelayBetweenRejoinAttempts { get; }

        #endregion
    }
}
