/*
 * Adapts the TV-side consent interface onto the BTA bridge consent service. Each call first builds
 * network-specific request parameters through the base class, filling them with values translated
 * by the converter properties. It then awaits the bridge call and wraps the bridge reply in a
 * TV-side result object.
 */
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.ConsentManagementService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Converters;
using IBTAConsentManagementService = Bellelin.BTA.Bridge.Services.TaskBased.IConsentManagementService;

namespace Bellelin.TV.BTAIntegration.Services.ConsentManagementService
{
    public class ConsentManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IConsentManagementService
    {
        /// <summary>
        /// Assigned once in the constructor and never null after it, so both interface methods call
        /// it without checks.
        /// </summary>
        protected virtual IBTAConsentManagementService BTAConsentManagementService { get; }
        /// <summary>
        /// Virtual and initialised from ConverterFactory, so a subclass can override the getter to
        /// map TV consent types to bridge consent types differently.
        /// </summary>
        protected virtual IConverter<ConsentType, Fc_ConsentTypes> ConsentTypeConverter { get; } = ConverterFactory.ConsentConverter;
        protected virtual IConverter<IConsentDataModel, BTADocSetConsent> ConsentToDocSetConsentConverter { get; } = ConverterFactory.ConsentConverter;

        public ConsentManagementService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IBTAConsentManagementService consentManagementService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTAConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IConsentManagementService
        /// reference. The request parameters are fully awaited before the bridge call starts.
        /// </summary>
        async Task<IGetConsentsResult> IConsentManagementService.GetConsents(ICollection<ConsentType> types, CancellationToken? token)
        {
            GetConsentsRequestParameters getConsentsRequestParameters = await CreateGetConsentsRequestParameters(types).ConfigureAwait(false);
            return new GetConsentsResult(await BTAConsentManagementService.GetConsents(getConsentsRequestParameters).ConfigureAwait(false));
        }

        protected virtual Task<GetConsentsRequestParameters> CreateGetConsentsRequestParameters(ICollection<ConsentType> types)
        {
            // ToList converts each type once, when the factory lambda runs. An empty collection
            // gives an empty list, and a null collection makes Select throw ArgumentNullException.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetConsentsRequestParameters(networkSpecificRequestParameters) { ConsentTypes = types.Select(t => ConsentTypeConverter.Convert(t)).ToList() });
        }

        async Task<ISetConsentResult> IConsentManagementService.SetConsent(IConsentDataModel consent, CancellationToken? token)
        {
            SetConsentRequestParameters setConsentRequestParameters = await CreateSetConsentRequestParameters(consent).ConfigureAwait(false);
            return new SetConsentResult(await BTAConsentManagementService.SetConsent(setConsentRequestParameters).ConfigureAwait(false));
        }

        protected virtual Task<SetConsentRequestParameters> CreateSetConsentRequestParameters(IConsentDataModel consent)
        {
            // The whole consent model becomes one document-set consent through a single converter
            // call.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SetConsentRequestParameters(networkSpecificRequestParameters) { DocumentSetConsent = ConsentToDocSetConsentConverter.Convert(consent) });
        }
    }
}
