/*
 * Builds an account identifier from the Id of either a data-model or a domain-model account. Both
 * explicit Convert members return null for a null account and otherwise pass the Id to the private
 * Convert, which wraps it once and hands account and user account info to IdentifierFactory.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.Application.ContextMappers.IdentifierMapping
{
    public sealed class ToAccountIdentifierConverter : IConverter<DataModel.IAccount, AccountIdentifier>, IConverter<DomainModel.IAccount, AccountIdentifier>
    {
        public static readonly ToAccountIdentifierConverter Instance =
            new ToAccountIdentifierConverter();

        private ToAccountIdentifierConverter()
        {
            
        }

        private AccountIdentifier Convert(string accountId)
        {
            // One T_ID instance is shared by both info objects, so household id and account id are
            // identical; e.g. Id "42" fills both fields with the same wrapper.
            var houseHoldId = new T_ID(accountId);
            var accountInfo = new T_AccountInfo
            {
                HouseHoldId = houseHoldId
            };

            var userAccountInfo = new T_UserAccountInfo()
            {
                AccountId = houseHoldId
            };

            var identifier = IdentifierFactory.CreateAccountIdentifier(accountInfo, userAccountInfo);
            return identifier;
        }

        /// <summary>
        /// Being explicit, each Convert is reachable only through its interface, which is how a
        /// caller picks the account type.
        /// </summary>
        AccountIdentifier IConverter<DomainModel.IAccount, AccountIdentifier>.Convert(DomainModel.IAccount account)
        {
            if (account == null)
            {
                return null;
            }

            return Convert(account.Id);
        }

        AccountIdentifier IConverter<DataModel.IAccount, AccountIdentifier>.Convert(DataModel.IAccount account)
        {
            if (account == null)
            {
                return null;
            }

            return Convert(account.Id);
        }
    }
}
