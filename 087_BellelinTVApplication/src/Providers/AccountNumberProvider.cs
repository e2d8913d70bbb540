/*
 * Exposes the active account's number as a string value, asking the read-only account provider for
 * the active account on every request and returning null when none comes back.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{

    public class AccountNumberProvider : BaseValueProvider<string>
    {
        public AccountNumberProvider(IReadOnlyAccountProvider accountProvider)
        {
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
        }

        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        /// <summary>
        /// A null account gives a null number rather than an exception.
        /// </summary>
        protected async override Task<string> GetValue(CancellationToken? cancellationToken)
        {
            var account = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
            return account?.AccountNumber;
        }
    }
}
