/*
 * Registers the search stack in the IoC container: converters to ISearchResultItem, the airing and
 * VOD result-item factories, a languages provider, the suggestion and selector-based search
 * services, and the BEP channel search service. Initialize runs the steps in a fixed order, but
 * each step only hands the container a factory. The dependencies are resolved inside those
 * factories, so they must be registered by the time the factory runs. The search services consume
 * the converters, languages provider and item factories registered by the earlier steps. Most
 * steps are protected virtual, so a subclass can swap one concrete type without repeating the
 * rest.
 */
using System;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Converters.Search;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.Application.Providers.Search;
using Bellelin.TV.Application.Services.Search;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.Search.Implementation.BEP;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.VODCatalog.API;
using BTA = Bellelin.BTA;
using DM = Bellelin.TV.DomainModel;
using Language = Bellelin.TV.Search.API.Language;
using ChannelSearchService = Bellelin.TV.Search.Implementation.BEP.ChannelSearchService;
using MovieSearchResultToSearchResultItemConverter = Bellelin.TV.Application.Converters.Search.MovieSearchResultToSearchResultItemConverter;
using SelectorBasedSearchServiceResultsReplacer = Bellelin.TV.Application.Services.Search.SelectorBasedSearchServiceResultsReplacer;

namespace Bellelin.TV.Application
{
	public class SearchInitializer
	{
		/// <summary>
		/// A null container throws ArgumentNullException at once, rather than failing later inside
		/// a deferred factory.
		/// </summary>
		public SearchInitializer(IIoCService iocService)
		{
			if (iocService == null)
				throw new ArgumentNullException("iocService");

			IocService = iocService;
		}
		/// <summary>
		/// Getter-only, set once in the constructor; the factories registered as method groups read
		/// the container here because they take no parameter.
		/// </summary>
		protected virtual IIoCService IocService { get; }

		public virtual void Initialize()
		{
			IIoCService iocService = IocService;

			// Each call below registers a factory rather than an instance, so nothing in this
			// chain resolves a dependency at this point.
			RegisterConverters(iocService);
			RegisterAiringSearchResultItemFactory(iocService);
			RegisterVODSearchResultItemFactory(iocService);
			RegisterLanguagesProvider(iocService);
			RegisterSearchServices(iocService);
			RegisterBEPChannelSearchService(iocService);
		}

		protected virtual void RegisterAiringSearchResultItemFactory(IIoCService iocService)
		{
			// The factory needs no dependencies, so a subclass that overrides the Get method
			// controls the whole instance.
			iocService.RegisterSingleton(GetConcreteInstanceOfAiringSearchResultItemFactory);
		}
		protected virtual IAiringSearchResultItemFactory GetConcreteInstanceOfAiringSearchResultItemFactory()
		{
			return new AiringSearchResultItemFactory();
		}

		protected virtual void RegisterVODSearchResultItemFactory(IIoCService iocService)
		{
			// The lambda captures iocService so that the private factory can resolve its converter
			// when the container invokes it.
			iocService.RegisterSingleton(() =>
			{
				return GetConcreteInstanceOfVODSearchResultItemFactory(iocService);
			});
		}
		private IVODSearchResultItemFactory GetConcreteInstanceOfVODSearchResultItemFactory(IIoCService iocService)
		{
			// Requires a T_Movie-to-IVODVariant converter registered elsewhere; it is resolved
			// when this factory runs, not at registration.
			return new VODSearchResultItemFactory(iocService.ResolveToInstance<IConverter<BTA.Model.T_Movie, IVODVariant>>());
		}

		protected virtual void RegisterConverters(IIoCService iocService)
		{
			// These two converters are the ones both search services resolve, one for movie
			// results and one for program results.
			RegisterMovieResultItemToSearchResultConverter(iocService);
			RegisterProgramToSearchResultItem(iocService);
		}
		protected virtual void RegisterMovieResultItemToSearchResultConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(() =>
			{
				return GetConcreteInstanceOfMovieResultItemToSearchResultConverter(iocService);
			});
		}
		private IConverter<MovieSearchResult, ISearchResultItem> GetConcreteInstanceOfMovieResultItemToSearchResultConverter(IIoCService iocService)
		{
			// The wrapped converter's input pairs a T_Movie with its Price sequence, which is a
			// different registration from the one the VOD item factory resolves.
			return new MovieSearchResultToSearchResultItemConverter(iocService.ResolveToInstance<IConverter<Tuple<BTA.Model.T_Movie, System.Collections.Generic.IEnumerable<BTA.Model.Price>>, IVODVariant>>());
		}

		protected virtual void RegisterProgramToSearchResultItem(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfProgramToSearchResultItemConverter);
		}
		protected virtual IConverter<BTA.Model.T_Program, ISearchResultItem> GetConcreteInstanceOfProgramToSearchResultItemConverter()
		{
			// The wrapped converter maps one T_Program to a sequence of IAiring; the container
			// comes from the IocService property because the method group has no parameter.
			return new BTAProgramToSearchResultItemConverter(IocService.ResolveToInstance<IConverter<BTA.Model.T_Program, System.Collections.Generic.IEnumerable<DM.IAiring>>>());
		}
		protected virtual void RegisterLanguagesProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfLanguagesProvider);
		}
		protected virtual IValueProvider<System.Collections.Generic.IEnumerable<Language>> GetConcreteInstanceOfLanguagesProvider()
		{
			IIoCService iocService = IocService;

			// Both the Segment sequence provider and the Segment-to-Language converter must
			// already be registered when the container builds this singleton.
			IValueProvider<System.Collections.Generic.IEnumerable<Segment>> segmentsProvider = iocService.ResolveToInstance<IValueProvider<System.Collections.Generic.IEnumerable<Segment>>>();
			IConverter<Segment, Language> converter = iocService.ResolveToInstance<IConverter<Segment, Language>>();

			return new LanguagesProvider(segmentsProvider, converter);
		}

		protected virtual void RegisterSearchServices(IIoCService iocService)
		{
			// The selector-based service builds its own SearchService from the same dependencies
			// instead of resolving the one registered by the suggestion step.
			RegisterSuggestionService(iocService);
			RegisterSearchService(iocService);
		}
		protected virtual void RegisterSuggestionService(IIoCService iocService)
		{
			// ExecutionAndPublication lets only one thread run the factory, so concurrent first
			// resolutions still get the same SearchService.
			var searchService = new System.Lazy<SearchService>(() =>
			{
				return CreateInstanceOfSuggestionService(iocService);
			}, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

			iocService.RegisterSingleton<ISearchService>(() =>
			{
				return searchService.Value;
			});
			// Exposes the concrete SearchService type too; because both factories read the same
			// Lazy, it is the same instance as the ISearchService registration.
			iocService.RegisterSingleton(() =>
			{
				return searchService.Value;
			});
		}
		private SearchService CreateInstanceOfSuggestionService(IIoCService iocService)
		{
			IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkTypeSpecificRequestParametersFactory = iocService.ResolveToInstance<IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>>>();

			BTA.Bridge.Services.TaskBased.ISuggestionsService suggestionsService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.ISuggestionsService>();
			BTA.Bridge.Services.TaskBased.ISearchService searchService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.ISearchService>();

			IConverter<BTA.Model.T_Program, ISearchResultItem> searchResultItemConverter = iocService.ResolveToInstance<IConverter<BTA.Model.T_Program, ISearchResultItem>>();
			IConverter<MovieSearchResult, ISearchResultItem> movieSearchResultConverter = iocService.ResolveToInstance<IConverter<MovieSearchResult, ISearchResultItem>>();

			IValueProvider<System.Collections.Generic.IEnumerable<Language>> languagesProvider = iocService.ResolveToInstance<IValueProvider<System.Collections.Generic.IEnumerable<Language>>>();

			IValueProvider<BTA.Model.Fc_ClientType> clientTypeProvider = iocService.ResolveToInstance<IValueProvider<BTA.Model.Fc_ClientType>>();

			var service = new SearchService(networkTypeSpecificRequestParametersFactory, suggestionsService, searchService, searchResultItemConverter, movieSearchResultConverter, languagesProvider, clientTypeProvider);

			return service;
		}
		protected virtual void RegisterSearchService(IIoCService iocService)
		{
			// These registrations use Register rather than RegisterSingleton, but each factory
			// returns searchService.Value, so every resolution yields the one replacer instance.
			var searchService = new System.Lazy<SelectorBasedSearchServiceResultsReplacer>(() =>
			{
				return CreateInstanceOfSearchService(iocService);
			}, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

			iocService.Register<ISearchSelectorOrientedSearchService>(() =>
			{
				return searchService.Value;
			});
			iocService.Register(() =>
			{
				return searchService.Value;
			});
		}
		private SelectorBasedSearchServiceResultsReplacer CreateInstanceOfSearchService(IIoCService iocService)
		{
			IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkTypeSpecificRequestParametersFactory = iocService.ResolveToInstance<IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>>>();

			BTA.Bridge.Services.TaskBased.ISuggestionsService suggestionsService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.ISuggestionsService>();
			BTA.Bridge.Services.TaskBased.ISearchService searchService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.ISearchService>();

			IConverter<BTA.Model.T_Program, ISearchResultItem> searchResultItemConverter = iocService.ResolveToInstance<IConverter<BTA.Model.T_Program, ISearchResultItem>>();
			IConverter<MovieSearchResult, ISearchResultItem> movieSearchResultConverter = iocService.ResolveToInstance<IConverter<MovieSearchResult, ISearchResultItem>>();

			IValueProvider<System.Collections.Generic.IEnumerable<Language>> languagesProvider = iocService.ResolveToInstance<IValueProvider<System.Collections.Generic.IEnumerable<Language>>>();
			
			IValueProvider<BTA.Model.Fc_ClientType> clientTypeProvider = iocService.ResolveToInstance<IValueProvider<BTA.Model.Fc_ClientType>>();
			
			// Constructed directly, not resolved, so this is a separate instance from the
			// SearchService registered by RegisterSuggestionService.
			var baseSearchService = new SearchService(networkTypeSpecificRequestParametersFactory, suggestionsService, searchService, searchResultItemConverter, movieSearchResultConverter, languagesProvider, clientTypeProvider);

			// The remaining dependencies (airing and VOD data, renting, credits, packages,
			// customer, device and account identity) are handed to the replacer together with the
			// base service.
			DomainModelServices.TaskBased.IAiringService airingService = iocService.ResolveToInstance<DomainModelServices.TaskBased.IAiringService>();

			IAiringSearchResultItemFactory airingSearchResultItemFactory = iocService.ResolveToInstance<IAiringSearchResultItemFactory>();

			IVODDataAggregationFactory vodDataAggregationFactory = iocService.ResolveToInstance<IVODDataAggregationFactory>();

			Renting.API.IRentService rentService = iocService.ResolveToInstance<Renting.API.IRentService>();
			Renting.API.ICreditService creditService = iocService.ResolveToInstance<Renting.API.ICreditService>();

			Subscription.API.IPackageService packageService = iocService.ResolveToInstance<Subscription.API.IPackageService>();

			IValueProvider<Renting.API.ICustomer> customerProvider = iocService.ResolveToInstance<IValueProvider<Renting.API.ICustomer>>();

			BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();

			IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
			IValueProvider<BTA.NetworkConnectionType> networkConnectionTypeProvider = iocService.ResolveToInstance<IValueProvider<BTA.NetworkConnectionType>>();
			IConverter<Tuple<DeviceManagement.DeviceType, DeviceManagement.OSType>, BTA.Model.DeviceTypeExternalId> deviceIdConverter = iocService.ResolveToInstance<IConverter<Tuple<DeviceManagement.DeviceType, DeviceManagement.OSType>, BTA.Model.DeviceTypeExternalId>>();

			IValueProvider<TV.Model.AccountIdentifier> accountIdentifierProvider = iocService.ResolveToInstance<IValueProvider<TV.Model.AccountIdentifier>>();
			IValueProvider<TV.Model.ClientIdentifier> clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<TV.Model.ClientIdentifier>>();

			var service = new SelectorBasedSearchServiceResultsReplacer(baseSearchService, airingService, airingSearchResultItemFactory, vodDataAggregationFactory, rentService, creditService, packageService, customerProvider, globalDataService, systemInformationProvider, networkConnectionTypeProvider, deviceIdConverter, accountIdentifierProvider, clientIdentifierProvider);

			return service;
		}

		/// <summary>
		/// Private, so subclasses cannot override it; it registers the tuple provider before the
		/// channel search service whose factory resolves it.
		/// </summary>
		private void RegisterBEPChannelSearchService(IIoCService iocService)
		{
			// The account and device id the channel search service below resolves (nothing registered it): the BEP
			// account identifier and the device id, as the other account-and-device providers pair them.
			iocService.RegisterSingleton<IValueProvider<Tuple<TV.Model.BEP.BEPAccountIdentifier, string>>>(() => new ValueProvider<Tuple<TV.Model.BEP.BEPAccountIdentifier, string>>(async token =>
				Tuple.Create(await iocService.ResolveToInstance<IValueProvider<TV.Model.BEP.BEPAccountIdentifier>>().GetValue(token).ConfigureAwait(false),
					await iocService.ResolveToInstance<IValueProvider<string>>(DeviceServicesInitializer.DeviceIdProviderKey).GetValue(token).ConfigureAwait(false))));

			// The configuration and global data services are resolved only when the container
			// invokes this factory.
			iocService.RegisterSingleton(() =>
			{
				TVBoot.SDK.Bridge.TaskBased.IConfigurationService configurationService = iocService.ResolveToInstance<TVBoot.SDK.Bridge.TaskBased.IConfigurationService>();
				BTA.Bridge.Services.TaskBased.IGlobalDataService globalDateService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();

				IValueProvider<Tuple<TV.Model.BEP.BEPAccountIdentifier, string>> accountIndentifierProvider = iocService.ResolveToInstance<IValueProvider<Tuple<TV.Model.BEP.BEPAccountIdentifier, string>>>();

				// If the tuple provider resolves to null, the service is built with the string
				// provider registered under the key "MacAddressProvider"; otherwise it uses the
				// account-and-device-id pair.
				var service = accountIndentifierProvider == null ? new ChannelSearchService(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), configurationService, globalDateService) : new ChannelSearchService(accountIndentifierProvider, configurationService, globalDateService);

				return service;
			});
		}
	}
}
