/*
 * Answers whether adult content should be filtered out by reading the IsAdultContentFilteredOut
 * flag of the client profile from an injected task-based provider. No profile is kept here; it is
 * requested on every call. Both interface forms route through FilterOutAdultContent.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class FilterOutAdultContentProvider : IValueProvider<bool>, Bellelin.Core.Providers.IValueProvider<Task<bool>>
    {
        public FilterOutAdultContentProvider(IValueProvider<TV.Application.Models.ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        protected virtual IValueProvider<TV.Application.Models.ClientProfile> ClientProfileProvider { get; }

        protected virtual async Task<bool> FilterOutAdultContent(CancellationToken? token)
        {
            // The token is forwarded to the profile provider, so any cancellation happens there.
            var clientProfile = await ClientProfileProvider.GetValue(token)
                                                           .ConfigureAwait(false);
            return clientProfile.IsAdultContentFilteredOut;
        }

        #region Interface Mapping

        Task<bool> Bellelin.Core.Providers.IValueProvider<Task<bool>>.GetValue() => FilterOutAdultContent(default(CancellationToken?));

        Task<bool> IValueProvider<bool>.GetValue(CancellationToken? token) => FilterOutAdultContent(token);

        #endregion Interface Mapping
    }
}
