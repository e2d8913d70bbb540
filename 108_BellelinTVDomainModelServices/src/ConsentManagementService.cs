/*
 * Adapts a data-layer consent service to the domain-level consent interface, translating in both
 * directions. Domain consent types and consents are converted into data-model form, the call is
 * passed to the wrapped service, and the data-layer result is converted back into a domain result.
 * The converters are fixed at construction and shared by both operations, which keep no other
 * state.
 */
namespace Bellelin.TV.DomainModelServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using DomainModel;
    using DomainModel.EnumTypes;
    
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DomainModelServices.Converters;
        
    using DMError = DataModel.Error;
    using DataEnumTypes = DataModel.EnumTypes;
    using GetConsentsResult = Bellelin.TV.Services.ConsentManagementService.IGetConsentsResult;
    using SetConsentResult = Bellelin.TV.Services.ConsentManagementService.ISetConsentResult;

    public class ConsentManagementService : IConsentManagementService
    {
        /// <summary>
        /// Data-layer service that both operations delegate to after converting their inputs.
        /// </summary>
        private readonly Services.ConsentManagementService.IConsentManagementService _ConsentManagementService;
        private readonly IConverter<ConsentType, DataEnumTypes.ConsentType> _ConsentTypeConverter;
        private readonly IConverter<IConsent, DataModel.IConsentDataModel> _ConsentConverter;
        private readonly IConverter<DMError, Error> _ErrorConverter;
        private readonly IConverter<GetConsentsResult, IDomainModelResult<ICollection<IConsent>>> _GetConsentsResultConverter;
        private readonly IConverter<SetConsentResult, IDomainModelResult> _SetConsentResultConverter;

        /// <summary>
        /// Callers supply only the service and consent converter; the rest come from the static
        /// factories, with ConverterFactory.ConsentConverter filling both result-converter slots.
        /// </summary>
        public ConsentManagementService(Services.ConsentManagementService.IConsentManagementService consentManagementService, IConverter<IConsent, DataModel.IConsentDataModel> consentConverter)
            : this(consentManagementService, consentConverter,
                DomainModel.Converters.ConverterFactory.ConsentTypeConverter,
                ConverterFactory.ErrorConverter,
                ConverterFactory.ConsentConverter,
                ConverterFactory.ConsentConverter)
        {
        }

        /// <summary>
        /// Lets subclasses inject every converter; arguments are checked in the listed order, so
        /// the first null one is named in the ArgumentNullException.
        /// </summary>
        protected ConsentManagementService(Services.ConsentManagementService.IConsentManagementService consentManagementService, IConverter<IConsent, DataModel.IConsentDataModel> consentConverter, IConverter<ConsentType, DataEnumTypes.ConsentType> consentTypeConverter, IConverter<DMError, Error> errorConverter, IConverter<GetConsentsResult, IDomainModelResult<ICollection<IConsent>>> getConsentsResultConverter, IConverter<SetConsentResult, IDomainModelResult> setConsentResultConverter)
        {
            _ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
            _ConsentConverter = consentConverter ?? throw new ArgumentNullException(nameof(consentConverter));
            _ConsentTypeConverter = consentTypeConverter ?? throw new ArgumentNullException(nameof(consentTypeConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            _GetConsentsResultConverter = getConsentsResultConverter ?? throw new ArgumentNullException(nameof(getConsentsResultConverter));
            _SetConsentResultConverter = setConsentResultConverter ?? throw new ArgumentNullException(nameof(setConsentResultConverter));
        }

        async Task<IDomainModelResult<ICollection<IConsent>>> IConsentManagementService.GetConsents(ICollection<ConsentType> types, CancellationToken? token)
        {
            // Types are mapped one-to-one in input order, so two domain types yield a two-element
            // list; an empty collection passes an empty list on, and a null one throws from Select
            // before the service is called.
            var consentTypes = new List<DataEnumTypes.ConsentType>(types.Select(t => _ConsentTypeConverter.Convert(t)));
            // The token, possibly null, is passed through unchanged; ConfigureAwait(false) lets
            // the continuation run without the captured context.
            var result = await _ConsentManagementService.GetConsents(consentTypes, token).ConfigureAwait(false);

            // Any failure the service reports is carried inside the result and translated here;
            // exceptions from the service are not caught and reach the caller.
            return _GetConsentsResultConverter.Convert(result);
        }

        async Task<IDomainModelResult> IConsentManagementService.SetConsent(IConsent consent, CancellationToken? token)
        {
            // The consent is converted first, so a converter exception stops the call before the
            // service is reached.
            var result = await _ConsentManagementService.SetConsent(_ConsentConverter.Convert(consent), token).ConfigureAwait(false);

            return _SetConsentResultConverter.Convert(result);
        }
    }
}
