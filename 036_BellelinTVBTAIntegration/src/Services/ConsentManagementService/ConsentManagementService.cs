/*
 * Adapts the client consent interface onto a bridge consent service. Each call first builds
 * network-specific request parameters through the base class and converts client consent values
 * into bridge types. It then awaits the bridge call and wraps the raw result in a client result
 * object. Reading consents converts the requested ConsentType values into Fc_ConsentTypes, while
 * setting a consent converts the whole IConsentDataModel into a BTADocSetConsent. Both converters
 * are read from ConverterFactory.ConsentConverter, viewed through two converter interfaces.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.ConsentManagementService;

namespace Bellelin.TV.BTAIntegration.Services.ConsentManagementService
{
    public class ConsentManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IConsentManagementService
    {
        /// <summary>
        /// Virtual so a subclass can swap the mapping; the initializer reads
        /// ConverterFactory.ConsentConverter when the instance is constructed.
        /// </summary>
        protected virtual IConverter<ConsentType, Fc_ConsentTypes> ConsentTypeConverter { get; } = ConverterFactory.ConsentConverter;

        protected virtual IConverter<IConsentDataModel, BTADocSetConsent> ConsentToDocSetConsentConverter { get; } = ConverterFactory.ConsentConverter;

        /// <summary>
        /// Bridge service that performs the actual consent calls; the constructor rejects null, so
        /// the methods below use it unchecked.
        /// </summary>
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.IConsentManagementService BTAConsentManagementService { get; }

        public ConsentManagementService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, Bellelin.BTA.Bridge.Services.TaskBased.IConsentManagementService consentManagementService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTAConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
        }

        protected virtual Task<GetConsentsRequestParameters> CreateGetConsentsRequestParameters(System.Collections.Generic.ICollection<ConsentType> types)
        {
            // The base helper supplies the network-specific parameters to this lambda. Each
            // requested type is mapped in order, so two ConsentType values yield two
            // Fc_ConsentTypes. ToList materializes the list now, so later changes to the caller's
            // collection are not seen, and a null collection throws inside the lambda.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetConsentsRequestParameters(networkSpecificRequestParameters)
            {
                ConsentTypes = types.Select(t => ConsentTypeConverter.Convert(t)).ToList()
            });
        }

        protected virtual Task<SetConsentRequestParameters> CreateSetConsentRequestParameters(IConsentDataModel consent)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SetConsentRequestParameters(networkSpecificRequestParameters)
            {
                DocumentSetConsent = ConsentToDocSetConsentConverter.Convert(consent)
            });
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through IConsentManagementService;
        /// ConfigureAwait(false) keeps continuations off the caller's synchronization context.
        /// </summary>
        async Task<IGetConsentsResult> IConsentManagementService.GetConsents(System.Collections.Generic.ICollection<ConsentType> types, CancellationToken? token)
        {
            var requestParameters = await CreateGetConsentsRequestParameters(types).ConfigureAwait(false);
            // The bridge result is wrapped as is; GetConsentsResult decides from its error whether
            // Consents gets filled.
            return new GetConsentsResult(await BTAConsentManagementService.GetConsents(requestParameters).ConfigureAwait(false));
        }

        async Task<ISetConsentResult> IConsentManagementService.SetConsent(IConsentDataModel consent, CancellationToken? token)
        {
            var requestParameters = await CreateSetConsentRequestParameters(consent).ConfigureAwait(false);
            return new SetConsentResult(await BTAConsentManagementService.SetConsent(requestParameters).ConfigureAwait(false));
        }


    }
}
