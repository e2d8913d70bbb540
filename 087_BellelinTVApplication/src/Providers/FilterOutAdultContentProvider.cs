/*
 * Answers whether adult content should be hidden by fetching the client profile and returning its
 * IsAdultContentFilteredOut flag. Nothing is cached, so each call asks the profile provider again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers
{
    public class FilterOutAdultContentProvider : IValueProvider<bool>, Bellelin.Core.Providers.IValueProvider<Task<bool>>
    {
        protected virtual IValueProvider<ClientProfile> ClientProfileProvider { get; }

        public FilterOutAdultContentProvider(IValueProvider<ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        protected virtual async Task<bool> FilterOutAdultContent(CancellationToken? token)
        {
            // The token is forwarded to the profile provider; the parameterless interface passes a
            // null token.
            return (await ClientProfileProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false)).IsAdultContentFilteredOut;
        }

        Task<bool> Bellelin.Core.Providers.IValueProvider<Task<bool>>.GetValue()
        {
            return FilterOutAdultContent(default);
        }

        Task<bool> IValueProvider<bool>.GetValue(CancellationToken? token)
        {
            return FilterOutAdultContent(token);
        }
    }
}
