/*
 * Registers the VOD catalog services in an IoC container: BTA-to-API converters, a
 * segment-to-language converter, a languages provider, performance-monitoring intervention
 * handlers, a root-categories provider and two browse services. Initialize stores the optional
 * tracing targets and then calls the protected virtual Register methods in a fixed order. Each
 * Register method hands a GetConcreteInstanceOf factory method to the container instead of a ready
 * object. The factories resolve their own dependencies from the same container, so a service can
 * only be built once everything it resolves has been registered. Both browse services are a base
 * BrowseService wrapped in layers of decorators, with an operation-tracing layer added only when
 * the matching TracingTarget was passed to Initialize.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Service initializer/registration for the VODCatalog project. 
    /// Will initialize all VODCatalog related services into the provided IoC container.
    /// </summary>
    public class VODCatalogServicesInitializer
    {
        /// <summary>
        /// Constructor. Takes an IoC service, that is used to perform the service registrations.
        /// </summary>
        /// <param name="iocService"></param>
        public VODCatalogServicesInitializer(IIoCService iocService)
        {
            // Rejecting null here keeps every later factory from resolving against a null
            // container; IocService is a get-only property, so this constructor is the only place
            // it is assigned.
            if (iocService == null)
                throw new ArgumentNullException(nameof(iocService));

            // The factories read IocService instead of taking the container as a parameter,
            // because they are parameterless methods handed to the container; a subclass that
            // overrides this getter changes the container all of them resolve from.
            IocService = iocService;
        }

        /// <summary>
        /// The service container used to register services in.
        /// </summary>
        protected virtual IIoCService IocService { get; }


        /// <summary>
        /// The tracing targets that are configured.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; private set; }


        /// <summary>
        /// Initializes the VODCatalog services into the IoC container and allows setting up of operation tracing targets.
        /// </summary>
        /// <remarks>
        /// Enabling operation tracing on the specified targets will log start/stop events for the function blocks 
        /// of those targets.
        /// 
        /// Note that enabling operation tracing can have a serious performance impact. 
        /// It is advised to only enable this support during debugging and testing sessions.
        /// </remarks>
        /// <param name="tracingTargets">The tracing target to enable operation tracing for.</param>
        public virtual void Initialize(IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            // Read once so the same container object is passed to every Register call below, even
            // if an overriding IocService getter returned a different object on each call.
            var iocService = IocService;

            // Stored before any registration because the browse-service factories read
            // TracingTargets when they run, not here; null is allowed and leaves tracing off, as
            // the ?.Contains(...) == true checks show.
            TracingTargets = tracingTargets;

            // Converters go first because the browse-service factories resolve the category,
            // error, VOD, variant-with-pricing and sort converters registered there.
            RegisterConverters(iocService);
            RegisterVODSegmentToVODLanguageConverter(iocService);
            RegisterLanguagesProvider(iocService);
            RegisterBrowseServiceInterventionHandlers(iocService);
            // The factory registered here resolves the Segment-to-string-list provider that
            // RegisterRootCategoriesProvider registers only on the next line, so the browse
            // service must not be built before Initialize has returned.
            RegisterBrowseService(iocService);
            RegisterRootCategoriesProvider(iocService);
            RegisterVODCatalogBrowseService(iocService);
        }

        /// <summary>
        /// Register the necessary converters.
        /// </summary>
        protected virtual void RegisterConverters(IIoCService iocService)
        {
            // The category factory resolves the T_SortingOptions converter registered at the end
            // of this method, so none of these factories may run before RegisterConverters has
            // completed.
            RegisterBTAErrorConverter(iocService);
            RegisterBTACategoryConverter(iocService);
            RegisterBTAVODConverter(iocService);
            RegisterBTAVODVariantWithPricingDataConverter(iocService);
            // Registers two converters that share one implementation class but are keyed under two
            // different service types; see the two factories it passes.
            RegisterBTAVODWithVariantsIdsConverter(iocService);
            // The sorting option converters that the category converter and browse service resolve.
            iocService.RegisterSingleton<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_SortingOptions, Bellelin.API.VODCatalog.VODSortingOption>>(() => new Bellelin.TV.BTAIntegration.Converters.T_SortingOptionToVODSortingOptionConverter());
            // Both sort converters are registered inline rather than through an overridable
            // factory, so a subclass has to override RegisterConverters as a whole to replace
            // them.
            iocService.RegisterSingleton<Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.VODSortingOption, Bellelin.BTA.Model.Fc_Sort>>(() => new Bellelin.TV.BTAIntegration.Converters.VODSortingOptionToFcSortConverter());
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual void RegisterBTAVODConverter(IIoCService iocService)
        {
            // Passing a method group lets C# type inference take the service type from the
            // factory's declared return type, here the Tuple<T_Movie, IEnumerable<T_Movie>> to
            // IVOD converter; changing that return type changes the key the converter is
            // registered under.
            iocService.RegisterSingleton(GetConcreteInstanceOfIBTAVODConverter);
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.T_Movie>>, Bellelin.TV.VODCatalog.API.IVOD> GetConcreteInstanceOfIBTAVODConverter()
        {
            var iocService = IocService;

            // The server selector, the package-offering check and the DRM distribution-profile
            // converter resolved here are the same three the two variant-id factories below
            // resolve; each factory builds its own converter objects from them.
            var network2ServerSelector = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>>();
            var isPackageOfferingProvider = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_TOP_MediaAssetsList, bool>>();
            var distributionProfilesConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IBidirectionalConverter<Bellelin.BTA.Model.T_TOP_MediaDistributionProfilesList2, System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.DRMProfile>>>();

            // Builds a chain of three converters: T_MovieToVODCatalogIVODConverter is innermost,
            // BTAMovieToVODAndVODVariantConverter wraps it, and BTAMovieToVODAndRentableConverter
            // wraps that; callers get only the outermost object, which takes a movie paired with a
            // sequence of movies.
            Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.T_Movie>>, Bellelin.TV.VODCatalog.API.IVOD> BTAMovieToVODAndRentableConverter =
                new Bellelin.TV.Application.Converters.VODCatalog.BTAMovieToVODAndRentableConverter(
                    new Bellelin.TV.Application.Converters.VODCatalog.BTAMovieToVODAndVODVariantConverter(
                        new Bellelin.TV.BTAIntegration.Converters.T_MovieToVODCatalogIVODConverter(
                            network2ServerSelector, isPackageOfferingProvider, distributionProfilesConverter)));

            return BTAMovieToVODAndRentableConverter;
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual void RegisterBTAVODVariantWithPricingDataConverter(IIoCService iocService)
        {
            // The inferred service type here is the Tuple<T_Movie, IEnumerable<Price>> to
            // IVODVariant converter that both browse-service factories resolve.
            iocService.RegisterSingleton(GetConcreteInstanceOfBTAVODVariantWithPricingDataConverter);
        }

        /// <summary>
        /// Unlike most factories here this one has no access modifier, so it is private and not
        /// virtual; a subclass can only replace it by overriding
        /// RegisterBTAVODVariantWithPricingDataConverter.
        /// </summary>
        Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.Price>>, Bellelin.TV.VODCatalog.API.IVODVariant> GetConcreteInstanceOfBTAVODVariantWithPricingDataConverter()
        {
#pragma warning disable IDE0067 // Dispose objects before losing scope: object is disposed by the one to which it is passed.
            // Wraps a plain T_Movie to IVODVariant converter resolved from the container; no
            // registration in this class provides that converter, so it has to be in the container
            // before this factory runs.
            return new Bellelin.TV.BTAIntegration.Converters.T_MovieAndPricingToVODVariantConverter(IocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_Movie, Bellelin.TV.VODCatalog.API.IVODVariant>>());
#pragma warning restore IDE0067
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual void RegisterBTAVODWithVariantsIdsConverter(IIoCService iocService)
        {
            // Registers the form of the converter whose inferred service type takes variant ids as
            // strings.
            iocService.RegisterSingleton(GetConcreteInstanceOfBTAVODWithVariantsStringIdsConverter);
            // Registers the form taking already converted IVODVariant objects, which both
            // browse-service factories resolve as their BTA VOD-to-VOD converter.
            iocService.RegisterSingleton(GetConcreteInstanceOfBTAVODWithVariantsIdsConverter);
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<string>>, Bellelin.TV.VODCatalog.API.IVOD> GetConcreteInstanceOfBTAVODWithVariantsStringIdsConverter()
        {
            var iocService = IocService;

            var network2ServerSelector = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>>();
            var isPackageOfferingProvider = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_TOP_MediaAssetsList, bool>>();
            var distributionProfilesConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IBidirectionalConverter<Bellelin.BTA.Model.T_TOP_MediaDistributionProfilesList2, System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.DRMProfile>>>();

            // The same T_MovieToVODCatalogIVODConverter class serves this factory and the next
            // one; the declared variable and return type pick which of its converter interfaces is
            // registered, here the one taking string variant ids.
            Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<string>>, Bellelin.TV.VODCatalog.API.IVOD> converter =
                new Bellelin.TV.BTAIntegration.Converters.T_MovieToVODCatalogIVODConverter(
                            network2ServerSelector, 
                            isPackageOfferingProvider, 
                            distributionProfilesConverter);
            return converter;
        }


        /// <summary>
        /// Built the same way as the string-id factory above but exposed as the converter taking
        /// IVODVariant objects; each call uses new, so the two registrations never share an object.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>, Bellelin.TV.VODCatalog.API.IVOD> GetConcreteInstanceOfBTAVODWithVariantsIdsConverter()
        {
            var iocService = IocService;

            var network2ServerSelector = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>>();
            var isPackageOfferingProvider = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_TOP_MediaAssetsList, bool>>();
            var distributionProfilesConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IBidirectionalConverter<Bellelin.BTA.Model.T_TOP_MediaDistributionProfilesList2, System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.DRMProfile>>>();

            Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>, Bellelin.TV.VODCatalog.API.IVOD> converter =
                new Bellelin.TV.BTAIntegration.Converters.T_MovieToVODCatalogIVODConverter(
                            network2ServerSelector, 
                            isPackageOfferingProvider, 
                            distributionProfilesConverter);

            return converter;
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual void RegisterBTACategoryConverter(IIoCService iocService)
        {
            // The category converter registered here is resolved by both browse-service factories.
            iocService.RegisterSingleton(GetConcreteInstanceOfIBTACategoryConverter);
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory> GetConcreteInstanceOfIBTACategoryConverter()
        {
            var iocService = IocService;

            // Resolves the T_SortingOptions converter that RegisterConverters registers only after
            // this factory has been handed over, so this factory must not run until
            // RegisterConverters has finished.
            var network2ServerSelector = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>>();
            var vodSortingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_SortingOptions, Bellelin.API.VODCatalog.VODSortingOption>>();
            // T_VodCategoryTypeToVODCatalogCategoryConverter is the inner converter and receives
            // the server selector and sort converter;
            // T_VodCategoryTypeToTemplatedCategoryConverter wraps it and is the object returned,
            // taking a category type paired with a string.
            Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory> BTACategoryToTemplatedResourceCategoryConverter =
                new Bellelin.TV.BTAIntegration.Converters.T_VodCategoryTypeToTemplatedCategoryConverter(
                new Bellelin.TV.BTAIntegration.Converters.T_VodCategoryTypeToVODCatalogCategoryConverter(
                    network2ServerSelector, vodSortingConverter));

            return BTACategoryToTemplatedResourceCategoryConverter;
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual void RegisterBTAErrorConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfIBTAErrorConverter);
        }

        /// <summary>
        /// Register the BTA related logic.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> GetConcreteInstanceOfIBTAErrorConverter()
        {
            // Returns the converter's static Instance member rather than constructing a new
            // object.
            return Bellelin.TV.BTAIntegration.Converters.BTAErrorToAPIErrorConverter.Instance;
        }

        /// <summary>
        /// Register the VODSegment to VODLanguage converter
        /// </summary>
        protected virtual void RegisterVODSegmentToVODLanguageConverter(IIoCService iocService)
        {
            // The only registration in this class made with Register instead of RegisterSingleton;
            // its factory builds a new converter each time it is called.
            iocService.Register(GetConcreteInstanceOfVODSegmentToVODLanguageConverter);
        }

        /// <summary>
        /// Register the VODSegment to VODLanguage converter
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.TV.VODCatalog.API.Segment, Bellelin.TV.VODCatalog.API.Language> GetConcreteInstanceOfVODSegmentToVODLanguageConverter()
        {
            return new Bellelin.TV.Application.Converters.VODSegmentToVODLanguageConverter();
        }

        /// <summary>
        /// Register the LanguagesProvider.
        /// </summary>
        protected virtual void RegisterLanguagesProvider(IIoCService iocService)
        {
            // The provider registered here is resolved by both browse-service factories as
            // vodLanguagesProvider.
            iocService.RegisterSingleton(GetConcreteInstanceOfLanguageProvider);
        }

        /// <summary>
        /// Register the LanguagesProvider.
        /// </summary>
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<Bellelin.TV.VODCatalog.API.Language>> GetConcreteInstanceOfLanguageProvider()
        {
            // Wraps a single-language provider resolved from the container in a LanguagesProvider
            // exposed as a provider of a sequence of languages; this class registers no
            // single-language provider, so one has to be in the container before this factory
            // runs.
            return new Bellelin.TV.Application.Providers.VODCatalog.LanguagesProvider(IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.VODCatalog.API.Language>>());
        }

        /// <summary>
        /// Register the IBrowseService intervention handlers.
        /// </summary>
        protected virtual void RegisterBrowseServiceInterventionHandlers(IIoCService iocService)
        {
            // Type objects for the two browse interfaces, passed to every performance handler
            // together with a method name taken through nameof, so renaming an interface method
            // updates the name each handler receives.
            var browseServiceType = typeof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService);
            var vodBrowseServiceType = typeof(Bellelin.API.VODCatalog.IVODCatalogBrowseService);
            // One Lazy shared by every handler factory below: the performance-metric log service
            // is resolved on the first .Value access, not while registering, and
            // ExecutionAndPublication makes concurrent first accesses resolve it only once, so all
            // handlers get the same log service object.
            var lazyPerformanceMetric = new Lazy<Bellelin.Core.Diagnostics.TaskBased.ILogService<Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(() => iocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

            // Each handler is keyed only by the closed generic interface of its parameter and
            // result types. Example: GetRootCategories takes IEnumerable<Segment> and returns
            // IResult<IEnumerable<ICategory>>, so its key differs from GetSubCategories, which
            // takes a Tuple of ICategory and segments; GetSegments has no parameter, hence the
            // parameterless handler interface.
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<Bellelin.API.IResult<System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Bellelin.API.IResult<System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetSegments), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetRootCategories), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetSubCategories), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<string, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.ICategory>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<string, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.ICategory>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetCategory), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVOD>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVOD>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetVODs), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.IVODId, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.IVODId, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetVOD), lazyPerformanceMetric.Value));
            // GetVODs gets a second handler for the overload without segments; the Tuple shape,
            // four items instead of five, is what keeps the two registrations apart.
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVOD>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVOD>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetVODs), lazyPerformanceMetric.Value));
            // GetVOD without segments is likewise keyed by IVODId alone, while the segment-aware
            // GetVOD handler is keyed by a Tuple of IVODId and segments.
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Bellelin.TV.VODCatalog.API.IVODId, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Bellelin.TV.VODCatalog.API.IVODId, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetVOD), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Bellelin.TV.VODCatalog.API.ICategory, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODSortingOption>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Bellelin.TV.VODCatalog.API.ICategory, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODSortingOption>>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetCategorySortingOptions), lazyPerformanceMetric.Value));
            // Shares its parameter type with the GetSubCategories handler, but the IResult<uint>
            // result type gives it a separate key.
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<uint>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<uint>>(browseServiceType, nameof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetCategoryVODsCount), lazyPerformanceMetric.Value));

            // These last two handlers name IVODCatalogBrowseService as their interface and are
            // resolved by the VOD catalog browse-service factory, not by the IBrowseService one.
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>>(vodBrowseServiceType, nameof(Bellelin.API.VODCatalog.IVODCatalogBrowseService.GetVODVariantGroupsForCategory), lazyPerformanceMetric.Value));
            iocService.RegisterSingleton<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IEnumerable<Bellelin.API.VODCatalog.IVODVariantId>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>>>(() => new Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<IEnumerable<Bellelin.API.VODCatalog.IVODVariantId>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>>(vodBrowseServiceType, nameof(Bellelin.API.VODCatalog.IVODCatalogBrowseService.GetVODVariants), lazyPerformanceMetric.Value));
        }

        /// <summary>
        /// Register the Browse service.
        /// </summary>
        protected virtual void RegisterBrowseService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfIBrowseService);
        }

        /// <summary>
        /// Register the Browse service.
        /// </summary>
        Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService GetConcreteInstanceOfIBrowseService()
        {
            var iocService = IocService;

            // Fourteen dependencies are resolved here in the order the BrowseService constructor
            // takes them; the VOD catalog factory resolves the same fourteen for its own
            // BrowseService.
            var networkTypeSpecificRequestParametersFactorySelector = iocService.ResolveToInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var globalDataService = iocService.ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            var assets2LocalizationNamesConverterInstance = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.VODCatalog.API.Segment, IEnumerable<string>>>();
            var vodLanguagesProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<Bellelin.TV.VODCatalog.API.Language>>>();
            var resourceTypeToResourcePolicyFileMap = iocService.ResolveToInstance<Bellelin.TV.BTAIntegration.Model.IReadOnlyStreamingResourcePolicyProvider>();
            var readOnlySettingsProvider = iocService.ResolveToInstance<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService>();
            var BTACategoryToTemplatedResourceCategoryConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory>>();
            var BTAErrorToAPIErrorConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>>();
            var BTAVODToVODConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>, Bellelin.TV.VODCatalog.API.IVOD>>();
            var BTAVODVariantWithPricingDataToVODVariantConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.Price>>, Bellelin.TV.VODCatalog.API.IVODVariant>>();
            var BTAPriceDescriptionToRentPriceConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_RentalItem, Bellelin.BTA.Model.Price>>();
            var VODSortingOptionConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.VODSortingOption, Bellelin.BTA.Model.Fc_Sort>>();
            var systemInformationProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>();
            var deviceTypeExternalIdConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.DeviceManagement.DeviceType, Bellelin.DeviceManagement.OSType>, Bellelin.BTA.Model.DeviceTypeExternalId>>();
            
            // The base service every decorator below wraps; its VOD converter is the one taking
            // IVODVariant objects, registered by RegisterBTAVODWithVariantsIdsConverter.
            Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService browseService = new Bellelin.TV.VODCatalog.Implementation.TaskBased.BrowseService(
                networkTypeSpecificRequestParametersFactorySelector, 
                globalDataService, 
                assets2LocalizationNamesConverterInstance,
                vodLanguagesProvider, 
                resourceTypeToResourcePolicyFileMap, 
                readOnlySettingsProvider, 
                BTACategoryToTemplatedResourceCategoryConverter, 
                BTAErrorToAPIErrorConverter, 
                BTAVODToVODConverter, 
                BTAVODVariantWithPricingDataToVODVariantConverter, 
                BTAPriceDescriptionToRentPriceConverter,
                VODSortingOptionConverter, 
                systemInformationProvider,
                deviceTypeExternalIdConverter);

            // Decorate BrowseService with mType 'VOD' vs 'TVOD' logic.
            var packageService = iocService.ResolveToInstance<Bellelin.TV.Subscription.API.IPackageService>();
            // Each decorator takes the previous service as its first argument and is assigned back
            // to browseService, so the nesting from outside in ends up as tracing if enabled,
            // InterveningBrowseService, RentingReflectingBrowseService,
            // PackageReflectingBrowseService, then the base BrowseService.
            browseService = new Bellelin.TV.Application.Services.VODCatalog.PackageReflectingBrowseService(browseService, packageService);

            // Decorate BrowseService with Renting related things.
            var rentService = iocService.ResolveToInstance<Bellelin.TV.Renting.API.IRentService>();
            var creditService = iocService.ResolveToInstance<Bellelin.TV.Renting.API.ICreditService>();
            var rentingCustomerProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Renting.API.ICustomer>>();
            var BTAPriceDescriptionToPriceDeterminationConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_PriceDeterminationResult, Bellelin.TV.Renting.Implementation.PriceDetermination>>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            // Built after the package decorator and given it as its inner service, so swapping
            // these two steps would change which layer sits outside the other.
            browseService = new Bellelin.TV.Application.Services.VODCatalog.RentingReflectingBrowseService(browseService, rentService, creditService, rentingCustomerProvider, BTAPriceDescriptionToPriceDeterminationConverter, timeService);

            // Decorate BrowseService with interventions capabilities.
            var iocBrowseServicegetSegmentsPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>>>();
            // Each of these eight resolves asks for exactly a closed interface registered in
            // RegisterBrowseServiceInterventionHandlers, so an override of that method has to keep
            // registering all eight types.
            var iocBrowseServicegetRootCategoriesPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>>();
            var iocBrowseServicegetSubCategoriesPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>>>();
            var iocBrowseServicegetCategoryPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<string, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.ICategory>>>();
            var iocBrowseServicegetVODsPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVOD>>>>();
            // Resolves the IVODId-only handler, the one registered for GetVOD without segments,
            // not the Tuple-keyed one.
            var iocBrowseServicegetVODPerfMonInterventionHandlerByID = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Bellelin.TV.VODCatalog.API.IVODId, Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>>();
            var iocBrowseServicegetVODSortingOptionsPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Bellelin.TV.VODCatalog.API.ICategory, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODSortingOption>>>>();
            var iocBrowseServicegetVODssCountPerfMonInterventionHandler = iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>, Bellelin.API.IResult<uint>>>();
            browseService = new Bellelin.TV.Application.Services.VODCatalog.InterveningBrowseService(
                browseService,
                iocBrowseServicegetSegmentsPerfMonInterventionHandler,
                iocBrowseServicegetRootCategoriesPerfMonInterventionHandler,
                iocBrowseServicegetSubCategoriesPerfMonInterventionHandler,
                iocBrowseServicegetCategoryPerfMonInterventionHandler,
                iocBrowseServicegetVODsPerfMonInterventionHandler,
                iocBrowseServicegetVODPerfMonInterventionHandlerByID,
                iocBrowseServicegetVODSortingOptionsPerfMonInterventionHandler,
                iocBrowseServicegetVODssCountPerfMonInterventionHandler);

            // TracingTargets may be null: ?. then yields null and null == true is false, so no
            // tracing layer is added. Example: Initialize(new[] { TracingTarget.BrowseService })
            // makes Contains true here, while the VODCatalogBrowseService check in the other
            // factory stays false.
            if (TracingTargets?.Contains(TracingTarget.BrowseService) == true)
            {
                // Tracing is to be performed.
                // Enable operation tracing on the browseService operations.
                var operationTracer = iocService.ResolveToInstance<Bellelin.TV.Core.Diagnostics.TaskBased.IOperationTracer>();
                // Added last, so the tracing layer is the outermost object of the returned
                // service, outside the intervention handlers.
                browseService = new Bellelin.TV.VODCatalog.Implementation.TaskBased.TracingBrowseService(browseService, operationTracer);
            }

            return browseService;
        }

        /// <summary>
        /// Register the RootCategories provider function.
        /// </summary>
        protected virtual void RegisterRootCategoriesProvider(IIoCService iocService)
        {
            // The inferred service type is the Segment-to-string-list provider that both
            // browse-service factories resolve as assets2LocalizationNamesConverterInstance.
            iocService.RegisterSingleton(GetConcreteInstanceOfRegisterRootCategoriesProvider);
        }

        /// <summary>
        /// Register the RootCategories provider function.
        /// </summary>
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.VODCatalog.API.Segment, IEnumerable<string>> GetConcreteInstanceOfRegisterRootCategoriesProvider()
        {
            // RootCategoriesProvider is built from the boot configuration settings service
            // resolved from the container; this class registers no such service, so it has to be
            // present before this factory runs.
            return new Bellelin.TV.TVBootIntegration.Providers.RootCategoriesProvider(IocService.ResolveToInstance<Bellelin.TV.TVBootIntegration.Service.IBootConfigurationSettingsService>());
        }

        /// <summary>
        /// Register the VODCatalog Browse service for non templated implementation.
        /// </summary>
        protected virtual void RegisterVODCatalogBrowseService(IIoCService iocService)
        {
            // Registered last; its factory resolves converters, the languages provider, the
            // root-categories provider and the two IVODCatalogBrowseService handlers, all
            // registered earlier in Initialize.
            iocService.RegisterSingleton(GetConcreteInstanceOfRegisterVODCatalogBrowseService);
        }

        /// <summary>
        /// Register the VODCatalog Browse service for non templated implementation.
        /// </summary>
        Bellelin.API.VODCatalog.IVODCatalogBrowseService GetConcreteInstanceOfRegisterVODCatalogBrowseService()
        {
            var iocService = IocService;

            // Resolves the same fourteen dependencies as the IBrowseService factory but builds a
            // second, separate BrowseService from them, so the two browse services never share a
            // base object or decorators.
            var networkTypeSpecificRequestParametersFactorySelector = iocService.ResolveToInstance<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var globalDataService = iocService.ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            var assets2LocalizationNamesConverterInstance = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.VODCatalog.API.Segment, IEnumerable<string>>>();
            var vodLanguagesProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<Bellelin.TV.VODCatalog.API.Language>>>();
            var resourceTypeToResourcePolicyFileMap = iocService.ResolveToInstance<Bellelin.TV.BTAIntegration.Model.IReadOnlyStreamingResourcePolicyProvider>();
            var readOnlySettingsProvider = iocService.ResolveToInstance<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService>();
            var BTACategoryToTemplatedResourceCategoryConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory>>();
            var BTAErrorToAPIErrorConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>>();
            var BTAVODToVODConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>, Bellelin.TV.VODCatalog.API.IVOD>>();
            var BTAVODVariantWithPricingDataToVODVariantConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.Price>>, Bellelin.TV.VODCatalog.API.IVODVariant>>();
            var BTAPriceDescriptionToRentPriceConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_RentalItem, Bellelin.BTA.Model.Price>>();
            var VODSortingOptionConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.VODSortingOption, Bellelin.BTA.Model.Fc_Sort>>();
            var systemInformationProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>();
            var deviceTypeExternalIdConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<Bellelin.DeviceManagement.DeviceType, Bellelin.DeviceManagement.OSType>, Bellelin.BTA.Model.DeviceTypeExternalId>>();
            
            // The same BrowseService class is typed here as IVODCatalogBrowseService, so it
            // implements both browse interfaces.
            Bellelin.API.VODCatalog.IVODCatalogBrowseService vodCatalogBrowseService = new Bellelin.TV.VODCatalog.Implementation.TaskBased.BrowseService(
                networkTypeSpecificRequestParametersFactorySelector,
                globalDataService,
                assets2LocalizationNamesConverterInstance,
                vodLanguagesProvider,
                resourceTypeToResourcePolicyFileMap,
                readOnlySettingsProvider,
                BTACategoryToTemplatedResourceCategoryConverter,
                BTAErrorToAPIErrorConverter,
                BTAVODToVODConverter,
                BTAVODVariantWithPricingDataToVODVariantConverter,
                BTAPriceDescriptionToRentPriceConverter,
                VODSortingOptionConverter,
                systemInformationProvider,
                deviceTypeExternalIdConverter);

            // Decorate BrowseService with aggregation capabilities.
            var packageService = iocService.ResolveToInstance<Bellelin.TV.Subscription.API.IPackageService>();
            // Unlike the IBrowseService stack, package and renting support come from one
            // VODAggregationService decorator that also takes a data-aggregation factory; it
            // shares the rent, credit and customer dependencies with the renting decorator but
            // takes no price-determination converter or time service.
            var rentService = iocService.ResolveToInstance<Bellelin.TV.Renting.API.IRentService>();
            var creditService = iocService.ResolveToInstance<Bellelin.TV.Renting.API.ICreditService>();
            var rentingCustomerProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Renting.API.ICustomer>>();
            var vodAggregationServiceFactory = iocService.ResolveToInstance<Bellelin.TV.Application.Factories.IVODDataAggregationFactory>();
            vodCatalogBrowseService = new Bellelin.TV.Application.Services.VODCatalog.VODAggregationService(
                vodCatalogBrowseService, packageService, rentService, creditService, 
                rentingCustomerProvider, vodAggregationServiceFactory);

            // Decorate BrowseService with interventions capabilities.
            var iocVODCatalogBrowseServicegetVODVariantGroupsForCategoryPerfMonInterventionHandler =
                iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<Bellelin.TV.VODCatalog.API.ICategory, IEnumerable<Bellelin.TV.VODCatalog.API.Segment>, Bellelin.API.VODCatalog.IVODSortingOption, uint, uint>, Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>>>();
            // Only the two handlers registered against IVODCatalogBrowseService are resolved for
            // this stack.
            var iocVODCatalogBrowseServicegetVODVariantsPerfMonInterventionHandler =
                iocService.ResolveToInstance<Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IEnumerable<Bellelin.API.VODCatalog.IVODVariantId>, Bellelin.API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>>>>();
            // Nesting from outside in: tracing if enabled, InterveningVODCatalogBrowseService,
            // VODAggregationService, then the base BrowseService.
            vodCatalogBrowseService = new Bellelin.TV.Application.Services.VODCatalog.InterveningVODCatalogBrowseService(
            vodCatalogBrowseService,
            iocVODCatalogBrowseServicegetVODVariantGroupsForCategoryPerfMonInterventionHandler,
            iocVODCatalogBrowseServicegetVODVariantsPerfMonInterventionHandler);

            // Checks its own target, VODCatalogBrowseService, so each browse service is traced
            // independently; a null list again leaves tracing off.
            if (TracingTargets?.Contains(TracingTarget.VODCatalogBrowseService) == true)
            {
                // Tracing is to be performed.
                // Enable operation tracing on the browseService operations.
                var operationTracer = iocService.ResolveToInstance<Bellelin.TV.Core.Diagnostics.TaskBased.IOperationTracer>();
                // The tracer is resolved only inside this branch, so the container needs an
                // IOperationTracer only when this tracing target is enabled.
                vodCatalogBrowseService = new Bellelin.TV.VODCatalog.Implementation.TaskBased.TracingVODCatalogBrowseService(vodCatalogBrowseService, operationTracer);
            }

            // Returned as IVODCatalogBrowseService, which is also the service type inferred for
            // the registration from this method's return type.
            return vodCatalogBrowseService;
        }
    }
}
