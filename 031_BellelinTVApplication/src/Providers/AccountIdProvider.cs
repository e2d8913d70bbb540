/*
 * Supplies the Id of the currently active account, or null when no account is active, by awaiting
 * the account provider and reading Id through a null-conditional access.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AccountIdProvider : IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {
        public AccountIdProvider(IReadOnlyAccountProvider readOnlyAccountProvider)
        {
            ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
        }

        protected virtual IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }

        public async Task<string> GetValue(CancellationToken? token)
        {
            return (await ReadOnlyAccountProvider.GetActiveAccount()
                .ConfigureAwait(false))?.Id;
        }

        /// <summary>
        /// The parameterless form calls the public GetValue with CancellationToken.None, so both
        /// forms give the same result.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue()
        {
            return GetValue(CancellationToken.None);
        }
    }
}
