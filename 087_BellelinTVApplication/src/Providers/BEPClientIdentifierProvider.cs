/*
 * Supplies a BEPClientIdentifier for the registered device by awaiting the registered-device
 * provider and handing the device to IdentifierFactory.CreateClientIdentifier. The token-taking
 * and the parameterless GetValue implementations both route into one private async method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Model.BEP;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    internal class BEPClientIdentifierProvider : global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier>, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPClientIdentifier>>
    {
        public BEPClientIdentifierProvider(global::Bellelin.Core.Providers.TaskBased.IValueProvider<BTA.Model.T_RegisteredDevice2> registeredDeviceProvider)
        {
            RegisteredDeviceProvider = registeredDeviceProvider ?? throw new System.ArgumentNullException(nameof(registeredDeviceProvider));
        }

        /// <summary>
        /// This property is virtual, so a subclass can supply a different device provider. The
        /// constructor's null check covers only the value it stores, not an override.
        /// </summary>
        protected virtual global::Bellelin.Core.Providers.TaskBased.IValueProvider<BTA.Model.T_RegisteredDevice2> RegisteredDeviceProvider
        {
            get;
        }

        private async System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPClientIdentifier> GetValue(System.Nullable<CancellationToken> token)
        {
            // The token is passed straight through, and this class adds no cancellation check of
            // its own.
            BTA.Model.T_RegisteredDevice2 registeredDevice = await RegisteredDeviceProvider.GetValue(token)
                .ConfigureAwait(false);

            return IdentifierFactory.CreateClientIdentifier(registeredDevice);
        }

        System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPClientIdentifier> global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier>.GetValue(System.Nullable<CancellationToken> token)
        {
            return GetValue(token);
        }

        System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPClientIdentifier> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPClientIdentifier>>.GetValue()
        {
            // The parameterless form passes a never-cancelled token rather than null, so the
            // device provider always receives a value.
            return GetValue(new System.Threading.CancellationToken());
        }
    }
}
