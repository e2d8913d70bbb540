/*
 * Registers the VOD catalog pieces in the IoC container: converters from BTA model types to
 * catalog API types, performance-monitoring intervention handlers for the browse-service methods,
 * the browse service itself, and the root-categories provider. Each registration follows the same
 * virtual chain, where a parameterless method calls a keyed overload with a null key and a type
 * list from a GetConcreteTypes method. This lets a subclass swap the types, the key or a whole
 * step. Initialize runs the steps in a fixed order and finishes synchronously.
 */
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Extensions;
using Bellelin.Core.Filters;
using Bellelin.Core.FlowContextAware.TaskBased;
using Bellelin.Core.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Services;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.Providers;
using Bellelin.TV.TVBootIntegration.Providers;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.Application
{
    public class VODCatalogServicesInitializer
    {
        public VODCatalogServicesInitializer(Services.IIocService iocService)
        {
            // A null container is rejected at construction so every register step can use it
            // unchecked.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Read-only after construction; RegisterBrowseServiceInterventionHandlers resolves the log
        /// service through this property while registering through its parameter.
        /// </summary>
        protected virtual Services.IIocService IocService { get; }

        /// <summary>
        /// Converters come first, and the intervention handlers are registered before the browse
        /// service; the returned task is already completed.
        /// </summary>
        public virtual Task Initialize()
        {
            RegisterConverter(IocService);

            RegisterBrowseServiceInterventionHandlers(IocService);
            RegisterBrowseService(IocService);
            RegisterRootCategoriesProvider(IocService);

            return Task.FromResult(true);
        }

        /// <summary>
        /// Groups the five converter steps; overriding it lets a subclass drop or add converter
        /// registrations as a whole.
        /// </summary>
        protected virtual void RegisterConverter(Services.IIocService iocService)
        {
            RegisterBTAErrorConverter(iocService);
            RegisterBTACategoryConverter(iocService);

            RegisterBTAVODConverter(iocService);
            RegisterBTAVODVariantWithPricingDataConverter(iocService);

            RegisterBTAVODWithVariantsIdsConverter(iocService);
        }

        protected virtual void RegisterBTAVODConverter(Services.IIocService iocService)
        {
            RegisterBTAVODConverter(iocService, null, GetConcreteTypesOfIBTAVODConverter());
        }

        protected virtual void RegisterBTAVODConverter(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The contract maps a BTA movie plus a sequence of movies to an IVOD; every type from
            // GetConcreteTypesOfIBTAVODConverter is passed with it.
            iocService.RegisterSingletonType<IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<BTA.Model.T_Movie>>, IVOD>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Three implementations are listed in this order; T_MovieToVODCatalogIVODConverter also
        /// appears in GetConcreteTypesOfBTAVODWithVariantsIdsConverter, where it is registered for
        /// other converter contracts.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfIBTAVODConverter()
        {
            return new[]
            {
                typeof(T_MovieToVODCatalogIVODConverter),
                typeof(Application.Converters.VODCatalog.BTAMovieToVODAndVODVariantConverter),
                typeof(Application.Converters.VODCatalog.BTAMovieToVODAndRentableConverter),
            };
        }

        protected virtual void RegisterBTAVODVariantWithPricingDataConverter(Services.IIocService iocService)
        {
            RegisterBTAVODVariantWithPricingDataConverter(iocService, null, GetConcreteTypesOfBTAVODVariantWithPricingDataConverter());
        }

        protected virtual void RegisterBTAVODVariantWithPricingDataConverter(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Maps a BTA movie with its price list to a single IVODVariant.
            iocService.RegisterSingletonType<IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<BTA.Model.Price>>, IVODVariant>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfBTAVODVariantWithPricingDataConverter()
        {
            return new[]
            {
                typeof(T_MovieToVODVariantConverter),
            };
        }

        protected virtual void RegisterBTAVODWithVariantsIdsConverter(Services.IIocService iocService)
        {
            RegisterBTAVODWithVariantsIdsConverter(iocService, null, GetConcreteTypesOfBTAVODWithVariantsIdsConverter());
        }

        /// <summary>
        /// One type list serves two contracts, a movie plus variant id strings and a movie plus
        /// IVODVariant objects, both producing IVOD, so overriding
        /// GetConcreteTypesOfBTAVODWithVariantsIdsConverter changes both registrations at once.
        /// </summary>
        protected virtual void RegisterBTAVODWithVariantsIdsConverter(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<string>>, IVOD>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
            iocService.RegisterSingletonType<IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<IVODVariant>>, IVOD>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfBTAVODWithVariantsIdsConverter()
        {
            return new[]
            {
                typeof(T_MovieToVODCatalogIVODConverter),
            };
        }

        protected virtual void RegisterBTACategoryConverter(Services.IIocService iocService)
        {
            RegisterBTACategoryConverter(iocService, null, GetConcreteTypesOfIBTACategoryConverter());
        }

        protected virtual void RegisterBTACategoryConverter(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Maps a BTA VOD category type paired with a string to a catalog ICategory.
            iocService.RegisterSingletonType<IConverter<Tuple<BTA.Model.T_VODCategoryType, string>, VODCatalog.API.ICategory>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIBTACategoryConverter()
        {
            // Two implementations are listed, T_VODCategoryTypeToVODCatalogCategoryConverter first
            // and then T_VODCategoryTypeToTemplatedCategoryConverter.
            return new[]
            {
                typeof(T_VODCategoryTypeToVODCatalogCategoryConverter),


                typeof(T_VODCategoryTypeToTemplatedCategoryConverter),
            };
        }

        protected virtual void RegisterBTAErrorConverter(Services.IIocService iocService)
        {
            RegisterBTAErrorConverter(iocService, null, GetConcreteTypesOfIBTAErrorConverter());
        }

        protected virtual void RegisterBTAErrorConverter(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Maps BTA model errors to API errors; RegisterConverter runs this step first.
            iocService.RegisterSingletonType<IConverter<BTA.Model.Error, API.Error>>(key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIBTAErrorConverter()
        {
            return new[]
            {
                typeof(BTAErrorToAPIErrorConverter),
            };
        }

        /// <summary>
        /// Registers one PerfMonInterventionHandler instance for each of eight IBrowseService
        /// methods, each tagged with the interface type and the method name. The handler's generic
        /// arguments mirror the method: its input type, which is a single value or a Tuple when the
        /// method takes several, and the IResult it returns.
        /// </summary>
        protected virtual void RegisterBrowseServiceInterventionHandlers(Services.IIocService iocService)
        {
            // GetSegments takes no input, so it gets the parameterless handler contract; the
            // performance log service is resolved at registration time and must therefore be
            // registered before Initialize runs.
            iocService.RegisterInstance<IParameterlessInterventionHandler<IResult<IEnumerable<Segment>>>>(new PerfMonInterventionHandler<IResult<IEnumerable<Segment>>>(typeof(IBrowseService), nameof(IBrowseService.GetSegments), IocService.Resolve<ILogService<PerformanceMetric>>()));

            iocService.RegisterInstance<IInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>>>(new PerfMonInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>>(typeof(IBrowseService), nameof(IBrowseService.GetRootCategories), IocService.Resolve<ILogService<PerformanceMetric>>()));
            iocService.RegisterInstance<IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>>>(new PerfMonInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>>(typeof(IBrowseService), nameof(IBrowseService.GetSubCategories), IocService.Resolve<ILogService<PerformanceMetric>>()));
            iocService.RegisterInstance<IInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>>>(new PerfMonInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>>(typeof(IBrowseService), nameof(IBrowseService.GetCategory), IocService.Resolve<ILogService<PerformanceMetric>>()));

            // GetVODs input bundles the category, the segments, a sorting option and two uint
            // values into one Tuple, because the handler contract takes a single input.
            iocService.RegisterInstance<IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, API.VODCatalog.IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>>>(new PerfMonInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, API.VODCatalog.IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>>(typeof(IBrowseService), nameof(IBrowseService.GetVODs), IocService.Resolve<ILogService<PerformanceMetric>>()));
            iocService.RegisterInstance<IInterventionHandler<Tuple<IVODId, IEnumerable<Segment>>, IResult<IVOD>>>(new PerfMonInterventionHandler<Tuple<IVODId, IEnumerable<Segment>>, IResult<IVOD>>(typeof(IBrowseService), nameof(IBrowseService.GetVOD), IocService.Resolve<ILogService<PerformanceMetric>>()));

            // GetCategorySortingOptions takes only the category, without segments, so its input is
            // ICategory rather than a Tuple.
            iocService.RegisterInstance<IInterventionHandler<ICategory, IResult<IEnumerable<API.VODCatalog.IVODSortingOption>>>>(new PerfMonInterventionHandler<ICategory, IResult<IEnumerable<API.VODCatalog.IVODSortingOption>>>(typeof(IBrowseService), nameof(IBrowseService.GetCategorySortingOptions), IocService.Resolve<ILogService<PerformanceMetric>>()));

            // The count result is a uint wrapped in IResult, so this handler's result type is
            // IResult<uint>.
            iocService.RegisterInstance<IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>>>(new PerfMonInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>>(typeof(IBrowseService), nameof(IBrowseService.GetCategoryVODsCount), IocService.Resolve<ILogService<PerformanceMetric>>()));
        }

        protected virtual void RegisterBrowseService(Services.IIocService iocService)
        {
            RegisterBrowseService(iocService, null, GetConcreteTypesOfIBrowseService());
        }

        protected virtual void RegisterBrowseService(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // All listed types are passed for IBrowseService with overrideIfExist set, the same
            // pattern used for the converters.
            iocService.RegisterSingletonType(typeof(Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService), key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        /// <summary>
        /// Five browse-service types are listed, starting with the TaskBased BrowseService from the
        /// catalog implementation and followed by four application-level services; overriding this
        /// replaces the whole list, so a subclass that only adds a type must return the existing
        /// ones too.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfIBrowseService()
        {
            return new[]
            {
                typeof(Bellelin.TV.VODCatalog.Implementation.TaskBased.BrowseService),
                typeof(Services.VODCatalog.PackageReflectingBrowseService),
                typeof(Services.VODCatalog.SubscriptionReflectingBrowseService),
                typeof(Services.VODCatalog.RentingReflectingBrowseService),
                typeof(Services.VODCatalog.InterveningBrowseService),
            };
        }

        protected virtual void RegisterRootCategoriesProvider(Services.IIocService iocService)
        {
            RegisterRootCategoriesProvider(iocService, null, GetConcreteTypesOfRegisterRootCategoriesProvider());
        }

        protected virtual void RegisterRootCategoriesProvider(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The provider contract maps a Segment to a sequence of strings;
            // RootCategoriesProvider is the only type supplied by default.
            iocService.RegisterSingletonType(typeof(IValueProvider<Segment, IEnumerable<string>>), key: key, overrideIfExist: true, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfRegisterRootCategoriesProvider()
        {
            return new[]
            {
                typeof(RootCategoriesProvider)
            };
        }
    }
}
