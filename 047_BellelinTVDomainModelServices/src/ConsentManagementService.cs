/*
 * Adapts a data-layer consent service to the domain-model consent interface. Each call converts
 * domain inputs to data-model form with injected converters, awaits the wrapped service, then
 * turns its result object into a domain result through a result converter. Instances hold no
 * mutable state after construction. The public constructor fills in default converters from the
 * converter factories, and the protected one lets derived classes supply all of them.
 */
using System.Linq;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ConsentManagementService;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModelConsentType = Bellelin.TV.DataModel.EnumTypes.ConsentType;
using DomainModelConsentType = Bellelin.TV.DomainModel.EnumTypes.ConsentType;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Implements IConsentManagementService explicitly, so its methods are reached only through
	/// that interface.
	/// </summary>
	public class ConsentManagementService : BaseService, IConsentManagementService
	{
		private readonly Bellelin.TV.Services.ConsentManagementService.IConsentManagementService _ConsentManagementService;
		private readonly IConverter<DomainModelConsentType, DataModelConsentType>            _ConsentTypeConverter;
		private readonly IConverter<DomainModel.IConsent, DataModel.IConsentDataModel>       _ConsentConverter;
		private readonly IConverter<DataModel.Error, DomainModel.Error>                      _ErrorConverter;
		private readonly IConverter<IGetConsentsResult, IDomainModelResult<ICollection<IConsent>>> _GetConsentsResultConverter;
		private readonly IConverter<ISetConsentResult, IDomainModelResult>                   _SetConsentResultConverter;

		/// <summary>
		/// The same factory ConsentConverter is passed for both result converters, so that object
		/// implements both the get-consents and set-consent result conversions.
		/// </summary>
		public ConsentManagementService(
			Bellelin.TV.Services.ConsentManagementService.IConsentManagementService consentManagementService,
			IConverter<DomainModel.IConsent,
				DataModel.IConsentDataModel>
				consentConverter)
			: this(
				consentManagementService,
				consentConverter,
				Bellelin.TV.DomainModel.Converters.ConverterFactory.ConsentTypeConverter,
				Bellelin.TV.DomainModelServices.Converters.ConverterFactory.ErrorConverter,
				Bellelin.TV.DomainModelServices.Converters.ConverterFactory.ConsentConverter,
				Bellelin.TV.DomainModelServices.Converters.ConverterFactory.ConsentConverter
			)
		{
		}

		protected ConsentManagementService(Bellelin.TV.Services.ConsentManagementService.IConsentManagementService consentManagementService,
		                                   IConverter<DomainModel.IConsent, DataModel.IConsentDataModel> consentConverter,
		                                   IConverter<DomainModelConsentType,
			                                   DataModelConsentType> consentTypeConverter,
		                                   IConverter<DataModel.Error, DomainModel.Error> errorConverter,
		                                   IConverter<IGetConsentsResult, IDomainModelResult<ICollection<DomainModel.IConsent>>>
			                                   getConsentsResultConverter,
		                                   IConverter<ISetConsentResult, IDomainModelResult> setConsentResultConverter)
		{
			// Every dependency is required; a null argument fails construction at once rather than
			// on first use.
			_ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
			_ConsentConverter         = consentConverter ?? throw new ArgumentNullException(nameof(consentConverter));
			_ConsentTypeConverter     = consentTypeConverter ?? throw new ArgumentNullException(nameof(consentTypeConverter));
			_ErrorConverter           = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
			_GetConsentsResultConverter = getConsentsResultConverter ?? throw new ArgumentNullException(nameof(getConsentsResultConverter));
			_SetConsentResultConverter  = setConsentResultConverter ?? throw new ArgumentNullException(nameof(setConsentResultConverter));
		}

		async Task<IDomainModelResult<ICollection<IConsent>>> IConsentManagementService.GetConsents(
			ICollection<DomainModelConsentType> types,
			CancellationToken? token)
		{
			// ToList materialises the converted types before the call, so every type is converted
			// up front. A null types collection makes Select throw ArgumentNullException, and an
			// empty one is passed on as an empty list.
			var dataConsentTypes  = types.Select(t => _ConsentTypeConverter.Convert(t)).ToList();
			// ConfigureAwait(false) lets the continuation run without returning to the caller's
			// synchronisation context.
			IGetConsentsResult getConsentsResult = await _ConsentManagementService.GetConsents(dataConsentTypes, token)
						    .ConfigureAwait(false);
			// Success and failure both go through the result converter; this method adds no error
			// handling of its own.
			return _GetConsentsResultConverter.Convert(getConsentsResult);
		}

		async Task<IDomainModelResult> IConsentManagementService.SetConsent(IConsent consent, CancellationToken? token)
		{
			// The domain consent is converted before the call, and the token is passed through
			// unchanged.
			ISetConsentResult setConsentResult = await _ConsentManagementService.SetConsent(_ConsentConverter.Convert(consent), token)
						     .ConfigureAwait(false);
			return _SetConsentResultConverter.Convert(setConsentResult);
		}
	}
}
