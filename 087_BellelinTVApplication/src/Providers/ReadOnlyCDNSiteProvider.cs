using Bellelin.Core.Conversion;
using Account = Bellelin.TV.BTAIntegration.Model.Account;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides a ReadOnly CDN GetSite value with a IReadOnlyAccount provider as input.
    /// </summary>
    public class ReadOnlyCDNSiteProvider : IReadOnlySiteProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {

        /// <summary>
        /// Constructor for ReadOnlyCDNSiteProvider instances
        /// </summary>
        /// <param name="accountProvider">Instance to provide account values</param>
        /// <param name="domainToDataAccountConverter">Converter for the account instance</param>
        public ReadOnlyCDNSiteProvider(IReadOnlyAccountProvider accountProvider, IConverter<IAccount, Bellelin.TV.DataModel.IAccount> domainToDataAccountConverter)
        {
            AccountProvider = accountProvider ?? throw new ArgumentNullException("accountProvider");
            DomainToDataAccountConverter = domainToDataAccountConverter ?? throw new ArgumentNullException("domainToDataAccountConverter");
        }

        /// <summary>
        /// Account provider instance
        /// </summary>
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        /// <summary>
        /// Account converter
        /// </summary>
        protected virtual IConverter<IAccount, Bellelin.TV.DataModel.IAccount> DomainToDataAccountConverter { get; }

        #region IReadOnlySiteProvider Implementation
        /// <summary>
        /// Returns the CDN GetSite parameter to use in the requests 
        /// </summary>
        /// <returns> A CDN GetSite value or null. </returns>
        protected virtual async Task<string> GetSite(CancellationToken? token)
        {
            // The account is fetched before the cancellation check, so a cancelled token still
            // waits for that lookup to finish.
            var account = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
            // Cancellation is checked only here; a null token skips it.
            token?.ThrowIfCancellationRequested();
            // Only the BTA Account type carries AccountSite; other converted types give null.
            Account result = DomainToDataAccountConverter.Convert(account) as Account;
            return result?.AccountSite;
        }

        /// <summary>
        /// All three interface entry points share the virtual GetSite; only the task-based GetValue
        /// passes a cancellation token.
        /// </summary>
        Task<string> IReadOnlySiteProvider.GetSite()
        {
            return GetSite(null);
        }

        Task<string> Bellelin.Core.Providers.TaskBased.IValueProvider<string>.GetValue(CancellationToken? token)
        {
            return GetSite(token);
        }

        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue()
        {
            return GetSite(null);
        }

        #endregion
    }
}
