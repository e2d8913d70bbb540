/*
 * Holds the entitlements known for one account. The account identifier is fixed at construction,
 * while the entitlement list is a settable property. The explicit IAccountEntitlements members
 * pass it through unchanged, so interface callers see whatever was last assigned, including null.
 */
using System;
using System.Collections.Generic;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Make up of the entitlements concerning an account.
    /// </summary>
    public class AccountEntitlements : IAccountEntitlements
    {
        #region | Constructors |

        public AccountEntitlements(AccountIdentifier accountId)
        {
            // A null identifier is rejected here, but Entitlements gets no such check.
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
        }

        #endregion

        #region | Properties |

        public virtual AccountIdentifier AccountId { get; }

        public virtual IEnumerable<IEntitlement> Entitlements { get; set; }

        #endregion

        #region | IAccountEntitlements Members |

        AccountIdentifier IAccountEntitlements.AccountId
        {
            get { return AccountId; }
        }

        IEnumerable<IEntitlement> IAccountEntitlements.Entitlements
        {
            get { return Entitlements; }
        }

        #endregion
    }
}
