/*
 * Answers whether non-DASH content should be filtered out by reading IsNonDashContentFilteredOut
 * from the current client profile. Both interface GetValue forms call the protected virtual
 * FilterOutNonDashContent, and a subclass can override that method to change the rule.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    public class FilterOutNonDashContentProvider : global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.Boolean>, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<System.Boolean>>
    {
        public FilterOutNonDashContentProvider(global::Bellelin.Core.Providers.TaskBased.IValueProvider<ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new System.ArgumentNullException(nameof(clientProfileProvider));
        }

        protected virtual global::Bellelin.Core.Providers.TaskBased.IValueProvider<ClientProfile> ClientProfileProvider
        {
            get;
        }

        protected virtual async System.Threading.Tasks.Task<System.Boolean> FilterOutNonDashContent(System.Nullable<CancellationToken> token)
        {
            ClientProfile clientProfile = await ClientProfileProvider.GetValue(token)
                .ConfigureAwait(false);

            // A null profile from the provider would throw NullReferenceException here, because no
            // default is applied.
            return clientProfile.IsNonDashContentFilteredOut;
        }

        System.Threading.Tasks.Task<System.Boolean> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<System.Boolean>>.GetValue()
        {
            // The parameterless form passes a null token, not a never-cancelled one as the
            // identifier providers do, so the profile provider receives no token at all.
            return FilterOutNonDashContent(default(System.Nullable<CancellationToken>));
        }

        Task<System.Boolean> global::Bellelin.Core.Providers.TaskBased.IValueProvider<System.Boolean>.GetValue(System.Nullable<CancellationToken> token)
        {
            return FilterOutNonDashContent(token);
        }
    }
}
