/*
 * Adapts a domain-model account provider to the BTA integration's read-only account interface. The
 * constructor rejects a null inner provider. Each active-account request is delegated to the inner
 * provider, and the BTA account is unwrapped from the decorator the domain result carries.
 */
using System;
using System.Threading.Tasks;

using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Providers
{
	public class ReadOnlyBTAAccountProvider : Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider
    {
        private readonly DomainModel.IReadOnlyAccountProvider _ReadOnlyDomainModelAccountProvider;

        #region constructors
        public ReadOnlyBTAAccountProvider(DomainModel.IReadOnlyAccountProvider readOnlyDomainModelAccountProvider)
        {
            if (readOnlyDomainModelAccountProvider == null)
            {
                throw new ArgumentNullException(nameof(readOnlyDomainModelAccountProvider));
            }
            this._ReadOnlyDomainModelAccountProvider = readOnlyDomainModelAccountProvider;
		}
        #endregion
        #region properties
        protected virtual DomainModel.IReadOnlyAccountProvider ReadOnlyDomainModelAccountProvider
        {
            get
            {
                return this._ReadOnlyDomainModelAccountProvider;
            }
        }
        #endregion
        #region members
        #region IReadOnlyAccountProvider
        async Task<Bellelin.TV.BTAIntegration.Model.Account> Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider.GetActiveAccount()
        {
            // The inner result is cast to a decorator of IAccount, and its DecoratedObject is cast
            // to the BTA Account. If either cast fails, or the inner result is null, the method
            // returns null instead of throwing.
            return (await this._ReadOnlyDomainModelAccountProvider.GetActiveAccount().ConfigureAwait(false) as Bellelin.Core.IDecoratorPattern<Bellelin.TV.DataModel.IAccount>)?.DecoratedObject as Bellelin.TV.BTAIntegration.Model.Account;
        }
        #endregion
        #endregion
    }
}
