/*
 * Overrides only the consent view model registration, registering a single ConsentViewModel built
 * from the consent management service, the read-only account provider and an account-to-identifier
 * converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Consent;

namespace DrabeTec.Droid.Initializers
{
    public class AndroidSharedCodeInitializer : DrabeTec.Host.Common.Initializers.SharedCodeInitializer
    {
        public AndroidSharedCodeInitializer(IIoCService iocService) : base(iocService)
        {
        }

        protected override void RegisterConsentViewModel(IIoCService iocService)
        {
            // Dependencies are resolved inside the factory, so they must already be registered
            // when the view model is first resolved.
            iocService.RegisterSingleton<IConsentViewModel>(() =>
            new ConsentViewModel(
                    iocService.ResolveToInstance<IConsentManagementService>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<IConverter<IAccount, AccountIdentifier>>()));
        }
    }
}
