using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.Application.Providers.Search;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.SearchIntegration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Search Service related components which wasn't available previously for Usage.
    /// </summary>
    public class SearchInitializer
    {
        public SearchInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected virtual IIocService IocService { get; }

        /// <summary>
        /// Register all the services related to Search Services Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        public virtual Task Initialize()
        {
            RegisterAiringSearchResultItemFactory(IocService);
            // This step resolves the Segment-to-Language converter immediately (see
            // GetConcreteInstanceOfLanguagesProvider). That converter is not registered in this
            // class, so it must already be in the container before Initialize runs, or this call
            // fails.
            RegisterLanguagesProvider(IocService);
            RegisterConverters(IocService);
            RegisterSearchServices(IocService);
            // All registrations above run synchronously, so any exception surfaces from Initialize
            // itself rather than from the returned task. The already-completed task exists only to
            // fit an asynchronous startup sequence.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an instance of <see cref="IAiringSearchResultItemFactory"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterAiringSearchResultItemFactory(IIocService iocService)
        {
            // A null key makes this the default, unnamed registration. Subclasses can call the
            // three-argument overload to add a keyed variant alongside it.
            RegisterAiringSearchResultItemFactory(iocService, null, GetConcreteInstanceOfAiringSearchResultItemFactory());
        }

        /// <summary>
        /// Registers a given instance of <see cref="IAiringSearchResultItemFactory"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteInstance">the instance to register.</param>
        protected virtual void RegisterAiringSearchResultItemFactory(IIocService iocService, string key, IAiringSearchResultItemFactory concreteInstance)
        {
            // The instance is built by the caller before registration, so every consumer of the
            // factory shares this one object.
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Get the default concrete types to be used an <see cref="IAiringSearchResultItemFactory"/>
        /// </summary>
        /// <returns>"An concrete instance of Airing Search Result Item Factory"</returns>
        protected virtual IAiringSearchResultItemFactory GetConcreteInstanceOfAiringSearchResultItemFactory()
        {
            return new AiringSearchResultItemFactory();
        }

        /// <summary>
        /// Registers all converters
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterConverters(IIocService iocService)
        {
            RegisterMovieResultItemToSearchResultConverter(iocService);
            RegisterProgramToSearchResultItem(iocService);
            RegisterBTAResponseSuggestionsToSuggestionsConverter(iocService);
        }

        /// <summary>
        /// Registers an instance of <see cref="BTAResponseSuggestionsToSuggestionsConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterBTAResponseSuggestionsToSuggestionsConverter(IIocService iocService)
        {
            // The converter is created once here and registered as an instance, not as a type the
            // container builds on demand.
            RegisterBTAResponseSuggestionsToSuggestionsConverter(iocService, null, GetConcreteInstanceOfBTAResponseSuggestionsToSuggestionsConverter());
        }

        /// <summary>
        /// Registers a given instance of <see cref="BTAResponseSuggestionsToSuggestionsConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteInstance">the instance to register.</param>
        protected virtual void RegisterBTAResponseSuggestionsToSuggestionsConverter(IIocService iocService, string key, IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Gets a new instance of <see cref="BTAResponseSuggestionsToSuggestionsConverter"/>.
        /// </summary>
        /// <returns>the instance.</returns>
        protected virtual IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> GetConcreteInstanceOfBTAResponseSuggestionsToSuggestionsConverter()
        {
            return new BTAResponseSuggestionsToSuggestionsConverter();
        }

        /// <summary>
        /// Registers an instance of <see cref="MovieSearchResultToSearchResultItemConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterMovieResultItemToSearchResultConverter(IIocService iocService)
        {
            // Unlike the factory and the suggestions converter, this converter is registered by
            // type. The container constructs it and supplies its dependencies.
            RegisterMovieResultItemToSearchResultConverter(iocService, null, GetConcreteTypesOfMovieResultItemToSearchResultConverter());
        }

        /// <summary>
        /// Registers an instance of <see cref="MovieSearchResultToSearchResultItemConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterMovieResultItemToSearchResultConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The concrete types come in as params, so a subclass can pass several types in one
            // call without wrapping them in an array.
            iocService.RegisterSingletonType<IConverter<Search.Implementation.MovieSearchResult, ISearchResultItem>, IConverter<Search.Implementation.MovieSearchResult, ISearchResultItem>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a list of concrete types for an instance of <see cref="IConverter{In,Out}"/> where 
        /// <see cref="MovieSearchResultToSearchResultItemConverter.In"/> is of <see cref="MovieSearchResult"/> and
        /// <see cref="MovieSearchResultToSearchResultItemConverter.Out"/> is of <see cref="ISearchResultItem"/>.
        /// </summary>
        /// <returns>array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfMovieResultItemToSearchResultConverter()
        {
            return new[] { typeof(MovieSearchResultToSearchResultItemConverter) };
        }

        /// <summary>
        /// Registers a <see cref="BTAProgramToSearchResultItemConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterProgramToSearchResultItem(IIocService iocService)
        {
            RegisterProgramToSearchResultItem(iocService, null, GetConcreteTypesOfProgramToSearchResultItem());
        }

        /// <summary>
        /// Registers an instance of <see cref="BTAProgramToSearchResultItemConverter"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterProgramToSearchResultItem(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The abstraction and the registered service type are the same converter interface.
            // Only the concrete types decide which implementation is built.
            iocService.RegisterSingletonType<IConverter<T_Program, ISearchResultItem>, IConverter<T_Program, ISearchResultItem>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a list of concrete types for an instance of <see cref="BTAProgramToSearchResultItemConverter.In"/>
        /// </summary>
        /// <returns>array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfProgramToSearchResultItem()
        {
            return new[] { typeof(BTAProgramToSearchResultItemConverter) };
        }

        /// <remarks>
        /// 2019-04-25 Use the one in the BTAInitializer
        /// </remarks>
        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual void RegisterClientTypeProvider(IIocService iocService)
        {
            // This method is not called from Initialize, so the client type provider comes from
            // elsewhere unless a subclass calls it.
            RegisterClientTypeProvider(iocService, null, GetConcreteInstanceOfClientTypeProvider());
        }

        /// <remarks>
        /// 2019-04-25 Use the one in the BTAInitializer
        /// </remarks>
        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual void RegisterClientTypeProvider(IIocService iocService, string key, Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <remarks>
        /// 2019-04-25 Use the one in the BTAInitializer
        /// </remarks>
        [Obsolete("2019-04-25 Use the one in the BTAInitializer")]
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> GetConcreteInstanceOfClientTypeProvider()
        {
            // The concrete provider is resolved from the container rather than constructed, so its
            // own dependencies must already be registered.
            return IocService.Resolve<Providers.ClientTypeProvider>();
        }

        /// <summary>
        /// Registers an instance of a <see cref="LanguagesProvider"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterLanguagesProvider(IIocService iocService)
        {
            RegisterLanguagesProvider(iocService, null, GetConcreteInstanceOfLanguagesProvider());
        }

        /// <summary>
        /// Registers a <see cref="LanguagesProvider"/> with a specific key.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteInstance">the instance of <see cref="LanguagesProvider"/> to register.</param>
        protected virtual void RegisterLanguagesProvider(IIocService iocService, string key, Bellelin.Core.Providers.IValueProvider<IEnumerable<Language>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// Gets a new instance of <see cref="LanguagesProvider"/>.
        /// </summary>
        /// <returns>the instance.</returns>
        protected virtual Bellelin.Core.Providers.IValueProvider<IEnumerable<Language>> GetConcreteInstanceOfLanguagesProvider()
        {
            // This is resolved eagerly, at registration time. A missing converter registration
            // throws here, during startup, instead of on first use.
            var languageFromSegmentConverter = IocService.Resolve<IConverter<VODCatalog.API.Segment, Language>>();

            // The inner lambda resolves the segment provider afresh on each call and blocks the
            // calling thread until its task completes. Resolution is therefore deferred until the
            // languages are actually requested.
            return new LanguagesProvider(
                    valueProvider: new Bellelin.Core.Providers.ValueProvider<IEnumerable<VODCatalog.API.Segment>>(() => IocService.Resolve<Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<VODCatalog.API.Segment>>>().GetValue().GetAwaiter().GetResult()),
                    segmentedLanguageConverter: languageFromSegmentConverter);
        }

        /// <summary>
        /// Register all the services related to search.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterSearchServices(IIocService iocService)
        {
            // Register the default search
            RegisterSearchServiceAiringUpdater(iocService, null, GetConcreteTypesOfSearchServiceResultsAiringReplacerInterfaces());
            // Each search variant pairs the same SearchService with a different results airing
            // replacer. The four registrations differ only in the interface exposed and the
            // replacer type.
            RegisterSearchSelectorOrientedSearchService(iocService, null, GetConcreteTypesOfSelectorBasedSearchServiceResultsAiringReplacerInterfaces());
            RegisterCustomSearchSelectorOrientedSearchService(iocService, null, GetConcreteTypesOfCustomSearchServiceResultsAiringReplacerInterfaces());
            RegisterVoiceSearchSelectorOrientedSearchService(iocService, null, GetConcreteTypesOfVoiceBasedSearchServiceResultsAiringReplacerInterfaces());
        }

        /// <summary>
        /// Get the set of concrete Interfaces which are required to expose <see cref="SearchService"/>.
        /// </summary>
        /// <returns>concrete Interfaces which are required to expose <see cref="SearchService"/>.</returns>
        protected virtual Type[] GetConcreteTypesOfSearchServiceResultsAiringReplacerInterfaces()
        {
            // Both types are handed to the registration together. An override should return the
            // same shape: the search service first, followed by its replacer.
            return new Type[]
            {
                typeof(SearchService),
                typeof(SearchServiceResultsAiringReplacer),
            };
        }

        /// <summary>
        /// Get the set of concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="SelectorBasedSearchServiceResultsAiringReplacer"/>.
        /// </summary>
        /// <returns>concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="SelectorBasedSearchServiceResultsAiringReplacer"/>.</returns>
        protected virtual Type[] GetConcreteTypesOfSelectorBasedSearchServiceResultsAiringReplacerInterfaces()
        {
            // Same pairing as the default search, but with the selector-based replacer.
            return new Type[]
            {
                typeof(SearchService),
                typeof(SelectorBasedSearchServiceResultsAiringReplacer),
            };
        }

        /// <summary>
        /// Get the set of concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="CustomSearchServiceResultsAiringReplacer"/>.
        /// </summary>
        /// <returns>concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="CustomSearchServiceResultsAiringReplacer"/>.</returns>
        protected virtual Type[] GetConcreteTypesOfCustomSearchServiceResultsAiringReplacerInterfaces()
        {
            // Same pairing as the default search, but with the custom replacer.
            return new Type[]
            {
                typeof(SearchService),
                typeof(CustomSearchServiceResultsAiringReplacer),
            };
        }

        /// <summary>
        /// Get the set of concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="VoiceBasedSearchServiceResultsAiringReplacer"/>.
        /// </summary>
        /// <returns>concrete Interfaces which are required to expose <see cref="SearchService"/> as
        /// <see cref="VoiceBasedSearchServiceResultsAiringReplacer"/>.</returns>
        protected virtual Type[] GetConcreteTypesOfVoiceBasedSearchServiceResultsAiringReplacerInterfaces()
        {
            // Same pairing as the default search, but with the voice-based replacer.
            return new Type[]
            {
                typeof(SearchService),
                typeof(VoiceBasedSearchServiceResultsAiringReplacer),
            };
        }

        /// <summary>
        /// Registers the default implementation of <see cref="ISearchService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterSearchServiceAiringUpdater(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton under the default key, so all consumers of ISearchService
            // share one instance.
            iocService.RegisterSingletonType<ISearchService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Registers the default implementation of <see cref="ISearchSelectorOrientedSearchService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterSearchSelectorOrientedSearchService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISearchSelectorOrientedSearchService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Registers the default implementation of <see cref="ICustomSearchSelectorOrientedSearchService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterCustomSearchSelectorOrientedSearchService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ICustomSearchSelectorOrientedSearchService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Registers the default implementation of <see cref="IVoiceSearchSelectorOrientedSearchService"/>.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterVoiceSearchSelectorOrientedSearchService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IVoiceSearchSelectorOrientedSearchService>(key, true, concreteTypes);
        }
    }
}
