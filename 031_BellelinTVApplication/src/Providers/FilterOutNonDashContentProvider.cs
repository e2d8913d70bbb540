/*
 * Answers whether non-DASH content should be filtered out by using the IsNonDashContentFilteredOut
 * flag of the client profile from an injected task-based provider. No profile is kept here; it is
 * requested on each call. Both interface forms route through FilterOutNonDashContent.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class FilterOutNonDashContentProvider : IValueProvider<bool>, Bellelin.Core.Providers.IValueProvider<Task<bool>>
    {
        public FilterOutNonDashContentProvider(IValueProvider<TV.Application.Models.ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        protected virtual IValueProvider<TV.Application.Models.ClientProfile> ClientProfileProvider { get; }

        protected async virtual Task<bool> FilterOutNonDashContent(CancellationToken? token)
        {
            var clientProfile = await ClientProfileProvider.GetValue(token)
                                                           .ConfigureAwait(false);
            return clientProfile.IsNonDashContentFilteredOut;
        }

        #region Interface Mapping

        /// <summary>
        /// The parameterless form passes a null token, so the profile provider receives no
        /// cancellation.
        /// </summary>
        Task<bool> Bellelin.Core.Providers.IValueProvider<Task<bool>>.GetValue() => FilterOutNonDashContent(default(CancellationToken?));

        Task<bool> IValueProvider<bool>.GetValue(CancellationToken? token) => FilterOutNonDashContent(token);

        #endregion Interface Mapping
    }
}
