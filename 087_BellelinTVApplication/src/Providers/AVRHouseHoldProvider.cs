using Bellelin.Core.Conversion;
using Bellelin.TV.AVRIntegration.Providers;
using Account = Bellelin.TV.BTAIntegration.Model.Account;
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides household information for AVR Integration
    /// </summary>
    public class AVRHouseHoldProvider : IReadOnlyHouseHoldProvider
    {
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IConverter<IAccount, Bellelin.TV.DataModel.IAccount> _DomainAccounToBTAModelConverter;

        /// <summary>
        /// Constructor for AVRHouseHoldProvider
        /// </summary>
        /// <param name="accountProvider">The account provider to get accounts from</param>
        /// <param name="domainAccountToBTAModelConverter">The mapper to convert domain account to data model account</param>
        public AVRHouseHoldProvider(IReadOnlyAccountProvider accountProvider, IConverter<IAccount, DataModel.IAccount> domainAccountToBTAModelConverter)
        {
            _AccountProvider = accountProvider ?? throw new ArgumentNullException("accountProvider");
            _DomainAccounToBTAModelConverter = domainAccountToBTAModelConverter ?? throw new ArgumentNullException("domainAccountToBTAModelConverter");
        }

        /// <summary>
        /// The account provider to get accounts from
        /// </summary>
        protected IReadOnlyAccountProvider AccountProvider
        {
            get
            {
                return _AccountProvider;
            }
        }

        /// <summary>
        /// The mapper to convert domain account to data model account
        /// </summary>
        protected IConverter<IAccount, DataModel.IAccount> DomainAccounToBTAModelConverter
        {
            get
            {
                return _DomainAccounToBTAModelConverter;
            }
        }
        #region IReadOnlyHouseHoldProvider Members

        /// <summary>
        /// Returns the current logged in householdId.
        /// </summary>
        /// <returns>The current logged in sub account </returns>
        Task<string> IReadOnlyHouseHoldProvider.GetCurrentHouseHoldId()
        {
            // Reads the active account synchronously; the result is wrapped in a completed task,
            // so nothing here awaits.
            var account = AccountProvider.ActiveAccount;
            // The converted account is cast to the BTA Account type; any other data model type
            // gives null instead of throwing.
            var result = DomainAccounToBTAModelConverter.Convert(account) as Account;
            // Null is returned when there is no matching account rather than throwing, so callers
            // must handle a missing household id.
            return Task.FromResult(result?.HouseHoldId);
        }
        #endregion
    }

}
