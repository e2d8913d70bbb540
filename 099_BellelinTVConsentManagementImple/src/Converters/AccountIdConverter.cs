/*
 * Converts a BEP account identifier into an AccountId built from its household id, and returns
 * null for a null identifier; callers reach it only through the shared Instance.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.ConsentManagement.Implementation.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class AccountIdConverter : BaseConverter<BEPAccountIdentifier, AccountId>
    {
        private AccountIdConverter()
        {
        }

        protected override AccountId Convert(BEPAccountIdentifier source)
        {
            if (source == null)
            {
                return null;
            }

            // The identifier must wrap an account-info tuple, or the cast throws; only the first
            // item's household id is used, as its string form.
            return new AccountId(((IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>)source).ContainedItem.Item1.HouseHoldId.ToString());
        }

        internal static readonly AccountIdConverter Instance = new AccountIdConverter();
    }
}
