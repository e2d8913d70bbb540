/*
 * Read-only record of one entitlement: whether timeshift is allowed, the longest timeshift buffer,
 * and the consumption context it applies to. All three are set once in the constructor and read
 * through the explicit IEntitlement members.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementation of an entitlement.
    /// </summary>
    public class Entitlement : IEntitlement
    {
        #region | Constructors |

        public Entitlement(bool isTimeshiftAvailable, TimeSpan maxTimeshiftBufferDuration, IConsumptionContext mediaConsumptionConditions)
        {
            IsTimeshiftAvailable = isTimeshiftAvailable;
            // The duration is stored as given with no range check, so zero or negative values
            // pass; the account-info converter passes 60 minutes.
            MaxTimeshiftBufferDuration = maxTimeshiftBufferDuration;
            // Only the context is null-checked, since the flag and the duration are value types.
            MediaConsumptionConditions = mediaConsumptionConditions ?? throw new ArgumentNullException(nameof(mediaConsumptionConditions));
        }

        #endregion

        #region | Properties |

        protected virtual bool IsTimeshiftAvailable { get; }

        protected virtual TimeSpan MaxTimeshiftBufferDuration { get; }

        protected virtual IConsumptionContext MediaConsumptionConditions { get; }

        #endregion

        #region | IEntitlement Members |

        bool IEntitlement.IsTimeshiftAvailable
        {
            get { return IsTimeshiftAvailable; }
        }

        TimeSpan IEntitlement.MaxTimeshiftBufferDuration
        {
            get { return MaxTimeshiftBufferDuration; }
        }

        IConsumptionContext IEntitlement.MediaConsumptionConditions
        {
            get { return MediaConsumptionConditions; }
        }

        #endregion
    }
}
