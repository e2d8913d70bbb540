/*
 * Exposes the BEP client identifier as a general ClientIdentifier by awaiting the BEP provider and
 * returning its result. The return relies on BEPClientIdentifier converting implicitly to
 * ClientIdentifier, and no other data is added or checked. Both interface GetValue forms forward
 * to one private async method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    internal class ClientIdentifierProvider : global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.ClientIdentifier>, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.ClientIdentifier>>
    {
        public ClientIdentifierProvider(global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier> bepClientIdentifierProvider)
        {
            // A null provider throws ArgumentNullException when the object is built, not on the
            // first GetValue call.
            BEPClientIdentifierProvider = bepClientIdentifierProvider ?? throw new System.ArgumentNullException(nameof(bepClientIdentifierProvider));
        }

        protected virtual global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier> BEPClientIdentifierProvider
        {
            get;
        }

        private async System.Threading.Tasks.Task<Bellelin.TV.Model.ClientIdentifier> GetValue(System.Nullable<CancellationToken> token)
        {
            // The token only reaches the BEP provider, so whether cancellation is honoured depends
            // on that provider.
            Bellelin.TV.Model.BEP.BEPClientIdentifier bepClientIdentifier = await BEPClientIdentifierProvider.GetValue(token)
                .ConfigureAwait(false);

            return bepClientIdentifier;
        }

        System.Threading.Tasks.Task<Bellelin.TV.Model.ClientIdentifier> global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.ClientIdentifier>.GetValue(System.Nullable<CancellationToken> token)
        {
            return GetValue(token);
        }

        System.Threading.Tasks.Task<Bellelin.TV.Model.ClientIdentifier> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.ClientIdentifier>>.GetValue()
        {
            // This form passes a never-cancelled token, so callers of the parameterless form
            // cannot cancel.
            return GetValue(new System.Threading.CancellationToken());
        }
    }
}
