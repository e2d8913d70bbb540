using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Converters.AppRating;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Models.Converters;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.ContextMapping.VODCatalogToDomainModel;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.PlayerIntegration.Converters;
using Bellelin.TV.Player.Players;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.Services.SearchService;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceType = Bellelin.TV.DataModel.EnumTypes.DeviceType;
using Image = Bellelin.TV.Messages.Model.Image;
using LTCType = Bellelin.TV.DataModel.LTCType;
using MovieSearchResult = Bellelin.TV.Search.Implementation.MovieSearchResult;
using NetworkLocation = Bellelin.BTA.Model.NetworkLocation;
using Program = Bellelin.TV.Messages.Model.Program;
using Channel = Bellelin.TV.Client.Models.Channel;
using DeviceTypeConverter = Bellelin.TV.Application.Converters.DeviceTypeConverter;
using Bellelin.TV.DataModel.SearchContract.Inputs;
using Bellelin.TV.DomainModel.CommonTiles;
using ShowCaseConverter = Bellelin.TV.Application.Converters.ShowCaseConverter;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Registers every converter mapping the app needs in the container, across persistence,
    /// backend, domain, message, player, search and API models. Each registration is a virtual
    /// method, usually paired with a Get...Types method. A subclass can therefore swap the concrete
    /// types, or call the keyed overload, without repeating the generic interface signature.
    /// </summary>
    public class ConvertersInitializer
    {

        /// <summary>
        /// This is the container given to the constructor. Some code, for example the lazy BTA
        /// program converter, resolves through this field rather than through the iocService
        /// parameter passed to each method.
        /// </summary>
        protected IIocService IocService;

        /// <summary>
        /// Creates a new instance of the <see cref="Bellelin.TV.Application.ConvertersInitializer"/>
        /// class with the specified reference to an <see cref="IIocService"/> instance.
        /// </summary>
        /// <param name="iocService">The IOC service that is used to register and resolve conversion types.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if the <paramref name="iocService"/> is null.</exception>
        public ConvertersInitializer(IIocService iocService)
        {
            // A null container is rejected here, so every registration method can assume a
            // container is present.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Initialize all the converters that are required towards the application and to fullfill TV on Mobile requirements
        /// </summary>
        /// <returns>A task that completes once all converters are registered.</returns>
        public virtual Task Initialize()
        {
            // register database converters
            RegisterPersistenceConverters(IocService);
            // register bellelin BTA converters
            RegisterDataBTAConverters(IocService);
            // register domain data converters
            RegisterDomainDataConverters(IocService);
            // register the message converters.
            RegisterMessageConverters(IocService);
            //register the player converters.
            RegisterPlayerConverters(IocService);
            //register search converters
            RegisterSearchConverters(IocService);
            //register api converters
            RegisterAPIConverters(IocService);

            // return the result.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataConverters(IIocService iocService)
        {
            // register the parental rating converter
            RegisterDomainDataParentalRatingConverters(iocService);
            // register the replay type converter(s)
            RegisterDomainDataReplayTypeConverters(iocService);
            // The reverse direction has its own registration. Both methods use the same
            // ReplayTypeConverter class, but each call maps a different IConverter interface.
            RegisterDataDomainReplayTypeConverters(iocService);
            // register the Device type converter
            RegisterDomainDataDeviceTypeConverters(iocService);
            // The data to domain direction is a separate registration with its own overridable
            // concrete types. It can be replaced independently of the domain to data direction.
            RegisterDataDomainDeviceTypeConverters(iocService);
            // register the npvr type converter
            RegisterDomainDataNPVRTypeConverters(iocService);
            // The reverse NPVR mapping is registered separately, using the same NPVRTypeConverter
            // class.
            RegisterDataDomainNPVRTypeConverters(iocService);
            // register the channel type converter
            RegisterDomainDataChannelTypeConverters(iocService);
            // register the channel subtype converter
            RegisterDomainDataChannelSubTypeConverters(iocService);
            // register the consent converter
            RegisterDomainDataConsentConverters(iocService);
            //Register the service groupRank converter
            RegisterDomainDataRankConverters(iocService);
            // register the program converter
            RegisterDomainDataProgramConverters(iocService);
            // register the airing model converter(s).
            RegisterDataToDomainAiringConverter(iocService);
            // Both airing directions are needed. The data to domain registration above lists
            // several converter types, while this one maps a single class.
            RegisterDomainToDataAiringConverter(iocService);
            // register the channel converter
            RegisterDomainDataChannelConverters(iocService);
            // register the LTC type converter
            RegisterDomainDataLTCTypeConverters(iocService);
            // register the recording converter(s)
            RegisterDomainToDataRecordingConverter(iocService);
            // Domain to data is registered first, then data to domain. Each call maps a different
            // interface, so they do not overwrite each other.
            RegisterDataToDomainRecordingConverter(iocService);
            // register the series detail converter
            RegisterDomainDataSeriesDetailConverters(iocService);
            // register the device converter
            RegisterDomainDataDeviceConverters(iocService);
            // register the VOD converter
            RegisterDomainDataVodConverters(iocService);
            // register the show case converter
            RegisterDomainDataShowCaseConverters(iocService);
            // register the account converter
            RegisterDomainDataAccountConverters(iocService);
            // register the error converter
            RegisterDataDomainErrorConverters(iocService);
            // register the user converter
            RegisterDomainDataUserConverters(iocService);
            // register the streaming session converter
            RegisterDomainDataStreamingSessionConverters(iocService);
            // register the subscription converter
            RegisterDomainDataSubscriptionConverters(iocService);
            // The data to domain subscription interfaces are registered separately from the domain
            // to data set, using the same SubscriptionConverter class.
            RegisterDataDomainSubscriptionConverters(iocService);
            // register the pause type converter
            RegisterDomainDataPauseTypeConverters(iocService);
            // The reverse pause type mapping uses the same PauseTypeConverter class as the line
            // above.
            RegisterDataDomainPauseTypeConverters(iocService);

            //register App rating converters
            RegisterAppRatingConverters(iocService);

            //Register device converters
            RegisterSessionBasedDeviceToBTADeviceInfoConverter(iocService);
            // This converter and the one above both take ISessionBasedDevice. They differ only in
            // the BTA output type, so each one is its own interface registration.
            RegisterSessionBasedDeviceToDocRegisterDeviceConverter(iocService);
            // This maps the player API IDevice, not DomainModel.IDevice, into ISessionBasedDevice.
            RegisterDeviceToSessionBasedDeviceConverter(iocService);
            //Register content browse converters
            RegisterContentItemConverters(iocService);
            // Only the domain to data direction of ContentType is registered here.
            RegisterContentTypeConverters(iocService);
            //Register search converters
            RegisterSearchOptionsConverters(iocService);
            // Search options and search results are registered here as domain/data mappings. They
            // are separate from the converters added by RegisterSearchConverters.
            RegisterSearchResultConverters(iocService);
            // register off-catalog home converters
            RegisterAccessPointConverter(iocService);
            // The swimlane and banner converters below, like the access point converter, use the
            // keyed overload pattern, so subclasses can replace their concrete types.
            RegisterSwimLaneConverter(iocService);
            // Banner items are registered last. No other registration in this method resolves
            // them.
            RegisterBannerConverter(iocService);
        }

        /// <summary>
        /// This is the last step of Initialize. It holds the registrations for the service API
        /// payload models.
        /// </summary>
        protected virtual void RegisterAPIConverters(IIocService iocService)
        {
            // Only the rental item to price mapping is registered for the API payloads.
            RegisterRentalItemToPriceConverter(iocService);
        }

        /// <summary>
        /// Registers with a null key and the types from
        /// GetConcreteTypesForRentalItemToPriceConverter.
        /// </summary>
        protected virtual void RegisterRentalItemToPriceConverter(IIocService iocService)
        {
            RegisterRentalItemToPriceConverter(iocService, null, GetConcreteTypesForRentalItemToPriceConverter());
        }

        /// <summary>
        /// The concrete types are passed to the container in the order given.
        /// </summary>
        protected virtual void RegisterRentalItemToPriceConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // This registration goes through the IocService field, while the other keyed overloads
            // use the iocService argument.
            IocService.RegisterSingletonType<IConverter<T_RentalItem, Price>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types for the "T_RentalItem to Price" converter.
        /// </summary>
        /// <returns>The concrete types for the "T_RentalItem to Price" converter.</returns>
        protected virtual Type[] GetConcreteTypesForRentalItemToPriceConverter()
        {
            // return the result.
            return new Type[] { typeof(Bellelin.TV.Application.Converters.RentConverter) };
        }

        /// <summary>
        /// Registers the concrete Banner Swimlane Item converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterBannerConverter(IIocService iocService)
        {
            // Registers with a null key, so this becomes the default BannerDataModel to
            // BannerSwimLaneItem mapping.
            RegisterBannerConverter(iocService, null, GetConcreteTypesOfIBannerConverter());
        }

        /// <summary>
        /// The keyed overload lets a subclass add a second banner mapping next to the default one.
        /// </summary>
        protected virtual void RegisterBannerConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<BannerDataModel, BannerSwimLaneItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Override this to supply a different banner converter without re-declaring the generic
        /// interface.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfIBannerConverter()
        {
            // return the result.
            return new Type[] { typeof(Bellelin.TV.Application.Converters.BannerConverter) };
        }

        /// <summary>
        /// Registers the concrete IAccessPoint converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterAccessPointConverter(IIocService iocService)
        {
            // The access point converter turns one HubData into a list of IAccessPoint, so a
            // single input can produce zero or more items.
            RegisterAccessPointConverter(iocService, null, GetConcreteTypesOfIAccessPointConverter());
        }
        /// <summary>
        /// Keyed overload of the access point registration. The concrete types are passed through
        /// unchanged.
        /// </summary>
        protected virtual void RegisterAccessPointConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<HubData, IList<IAccessPoint>>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the client layer AccessPointConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfIAccessPointConverter()
        {
            // return the result.
            return new Type[] { typeof(Bellelin.TV.Client.Converters.AccessPointConverter) };
        }

        /// <summary>
        /// Registers the concrete ISwimLane converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterSwimLaneConverter(IIocService iocService)
        {
            // Registers the default SwimLaneData to ISwimLane mapping under a null key.
            RegisterSwimLaneConverter(iocService, null, GetConcreteTypesOfISwimLaneConverter());
        }
        /// <summary>
        /// Keyed overload of the swimlane registration.
        /// </summary>
        protected virtual void RegisterSwimLaneConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<SwimLaneData, ISwimLane>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the client layer SwimLaneConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfISwimLaneConverter()
        {
            // return the result.
            return new Type[] { typeof(Bellelin.TV.Client.Converters.SwimLaneConverter) };
        }

        /// <summary>
        /// Registers the converter that converts data errors into domain errors.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDataDomainErrorConverters(IIocService iocService)
        {
            // register the error data to domain converter.
            RegisterDataDomainErrorConverters(iocService, null, GetConcreteTypesOfErrorDomainToDataModelConverter());
        }

        /// <summary>
        /// Registers the concrete types and decorators for the error converter.
        /// </summary>
        /// <param name="iocService">IIOC Service used to register Convertors</param>
        /// <param name="key">Registration key.</param>
        /// <param name="concreteTypes">The concrete types of the Error data to Domain converter.</param>
        protected virtual void RegisterDataDomainErrorConverters(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // register the error conversion.
            iocService.RegisterSingletonType<IConverter<DataModel.Error, DomainModel.Error>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types for the DataModel Error to DomainModel Error converter.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfErrorDomainToDataModelConverter()
        {
            // return the result.
            return new Type[] { typeof(DomainModel.Converters.ErrorConverter) };
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataAccountConverters(IIocService iocService)
        {
            // register the account conversion.
            RegisterDomainDataAccountConverters(iocService, null, GetConcreteTypesOfAccountDataToDomainModelConverter());
        }

        /// <summary>
        /// Registers the concrete types and decorators for the account converter.
        /// </summary>
        /// <param name="iocService">IIOC Service used to register Convertors</param>
        /// <param name="key">Registration key.</param>
        /// <param name="concreteTypes">The concrete types of the Account Domain to Data converter.</param>
        protected virtual void RegisterDomainDataAccountConverters(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // register the account conversion.
            iocService.RegisterSingletonType<IConverter<DomainModel.IAccount, DataModel.IAccount>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types for the DomainModel Account to DataModel Account converter.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfAccountDataToDomainModelConverter()
        {
            // the concrete types of the account converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModel.Converters.AccountConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registeration of App ratings converter
        /// </summary>
        /// <param name="iocService">Ioc Container</param>
        protected virtual void RegisterAppRatingConverters(IIocService iocService)
        {
            //register the IAccount -> IUser converter
            iocService.RegisterSingletonType<IConverter<DomainModel.IAccount, DomainModel.AppRating.IUser>, AccountToUserConverter>(key: null,
                decorateDelegate: false);

            //register OSType -> IPlatform converter
            iocService.RegisterSingletonType<IConverter<Bellelin.DeviceManagement.OSType, DomainModel.AppRating.IPlatform>, OSTypeToPlatformConverter>(key: null,
                decorateDelegate: false);

            //register ISystemInformation -> IApp converter
            iocService.RegisterSingletonType<IConverter<Bellelin.DeviceManagement.ISystemInformation, DomainModel.AppRating.IApp>, SystemInformationToAppConverter>(key: null,
                decorateDelegate: false);

            //register ISystemInformation -> ISystemInformation converter
            iocService.RegisterSingletonType<IConverter<Bellelin.DeviceManagement.ISystemInformation, DomainModel.AppRating.ISystemInformation>, SystemInformationToSystemInformationConverter>(key: null,
                decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataSubscriptionConverters(IIocService iocService)
        {
            // register the subscription conversion.
            iocService.RegisterSingletonType<
                IConverter<DomainModel.ISubscription, DataModel.ISubscription>,
                IConverter<DomainModel.IFeatureSubscription, DataModel.IFeatureSubscription>,
                IConverter<DomainModel.IContentSubscription, DataModel.IContentSubscription>,
                IConverter<ICollection<DomainModel.ISubscription>, ICollection<DataModel.ISubscription>>,
                IConverter<ICollection<DomainModel.IFeatureSubscription>, ICollection<DataModel.IFeatureSubscription>>,
                DomainModel.Converters.SubscriptionConverter>(
                key: null,
                decorateDelegate: false);
        }
        /// <summary>
        /// Registers the domain to database model replay type converter(s).
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion types.</param>
        protected virtual void RegisterDomainDataReplayTypeConverters(IIocService iocService)
        {
            // Registering replay type converter.
            iocService.RegisterSingletonType<IConverter<DomainModel.EnumTypes.ReplayType, DataModel.EnumTypes.ReplayType>, DomainModel.Converters.ReplayTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the database to domain model replay type converter(s).
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion types.</param>
        protected virtual void RegisterDataDomainReplayTypeConverters(IIocService iocService)
        {
            // Registering replay type converter.
            iocService.RegisterSingletonType<IConverter<DataModel.EnumTypes.ReplayType, DomainModel.EnumTypes.ReplayType>, DomainModel.Converters.ReplayTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the domain to data model device type converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register Converters.</param>
        protected virtual void RegisterDomainDataDeviceTypeConverters(IIocService iocService)
        {
            // A null key makes this the default DomainModel to DataModel DeviceType mapping.
            RegisterDomainDataDeviceTypeConverters(iocService, null, GetConcreteTypesForDomainDataDeviceTypeConverters());
        }

        /// <summary>
        /// Registers the device type converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register Converters.</param>
        /// <param name="key">The default key of the device type to domain converter.</param>
        /// <param name="concreteTypes">The concereate types of the convertors for DeviceType</param>
        protected virtual void RegisterDomainDataDeviceTypeConverters(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // register the device type domain to data conversion.
            iocService.RegisterSingletonType<IConverter<DomainModel.EnumTypes.DeviceType, DataModel.EnumTypes.DeviceType>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types for the domain data device type converter.
        /// </summary>
        /// <returns>The concrete types for the device type converter.</returns>
        protected virtual Type[] GetConcreteTypesForDomainDataDeviceTypeConverters()
        {
            // The short name Converters.DeviceTypeConverter resolves within this namespace to the
            // application DeviceTypeConverter.
            return new Type[] { typeof(Converters.DeviceTypeConverter) };
        }

        /// <summary>
        /// Registers all the converters that convert Database objects into domain objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors.</param>
        protected virtual void RegisterDataDomainDeviceTypeConverters(IIocService iocService)
        {
            // A null key makes this the default DataModel to DomainModel DeviceType mapping.
            RegisterDataDomainDeviceTypeConverters(iocService, null, GetConcreteTypesForDataDomainDeviceTypeConverters());
        }

        /// <summary>
        /// Registers all the converters that convert Database objects into domain objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors.</param>
        /// <param name="key">Registration key.</param>
        /// <param name="concreteTypes">The concrete types of the device type data to domain converter.</param>
        protected virtual void RegisterDataDomainDeviceTypeConverters(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // register the device type data to domain conversion.
            iocService.RegisterSingletonType<IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concrete types for the data domain device type converter.
        /// </summary>
        /// <returns>The concrete types for the device type converter.</returns>
        protected virtual Type[] GetConcreteTypesForDataDomainDeviceTypeConverters()
        {
            // DeviceTypeConverter here is the using alias for the application converter, so both
            // device type directions use the same class.
            return new Type[] { typeof(DeviceTypeConverter) };
        }


        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataNPVRTypeConverters(IIocService iocService)
        {
            // Registering npvr type converter.
            iocService.RegisterSingletonType<IConverter<DomainModel.EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType>, DomainModel.Converters.NPVRTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the converter that converts data into domain.
        /// </summary>
        protected virtual void RegisterDataDomainNPVRTypeConverters(IIocService iocService)
        {
            // Registering npvr type converter.
            iocService.RegisterSingletonType<IConverter<DataModel.EnumTypes.NPVRType, DomainModel.EnumTypes.NPVRType>, DomainModel.Converters.NPVRTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataPauseTypeConverters(IIocService iocService)
        {
            // Registering pause type converter.
            iocService.RegisterSingletonType<IConverter<DomainModel.EnumTypes.PauseType, DataModel.EnumTypes.PauseType>, DomainModel.Converters.PauseTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the converter that converts data into domain.
        /// </summary>
        protected virtual void RegisterDataDomainPauseTypeConverters(IIocService iocService)
        {
            // Registering pause type converter.
            iocService.RegisterSingletonType<IConverter<DataModel.EnumTypes.PauseType, DomainModel.EnumTypes.PauseType>, DomainModel.Converters.PauseTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// This mirrors RegisterDomainDataSubscriptionConverters in the data to domain direction.
        /// It covers single, feature, content and collection subscriptions.
        /// </summary>
        protected virtual void RegisterDataDomainSubscriptionConverters(IIocService iocService)
        {
            // Registering subscription converter.
            iocService.RegisterSingletonType<IConverter<DataModel.ISubscription, DomainModel.ISubscription>,
                IConverter<DataModel.IFeatureSubscription, DomainModel.IFeatureSubscription>,
                IConverter<DataModel.IContentSubscription, DomainModel.IContentSubscription>,
                IConverter<ICollection<DataModel.ISubscription>, ICollection<DomainModel.ISubscription>>,
                IConverter<ICollection<DataModel.IFeatureSubscription>, ICollection<DomainModel.IFeatureSubscription>>,
                DomainModel.Converters.SubscriptionConverter>
                (key: null, decorateDelegate: false);
        }
        /// <summary>
        ///  Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterDomainDataStreamingSessionConverters(IIocService iocService)
        {
            // Streaming session lists are mapped to and from a string by one class. Both
            // interfaces have to be registered for lists to round-trip.
            iocService.RegisterSingletonType<IConverter<List<DomainModel.IStreamingSession>, string>, IConverter<string, List<DomainModel.IStreamingSession>>,
                                    StreamingSessionListToJsonStringConverter>(key: null, decorateDelegate: false);

            // One StreamingSessionConverter serves the general session type and each specialised
            // session type (recording, channel, airing, VOD), in both directions.
            iocService.RegisterSingletonType<IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession>,
                                            IConverter<DataModel.IStreamingSession, DomainModel.IStreamingSession>,
                                            IConverter<IRecordingStreamingSession, DataModel.IStreamingSession>,
                                            IConverter<DataModel.IStreamingSession, IRecordingStreamingSession>,
                                            IConverter<IChannelStreamingSession, DataModel.IStreamingSession>,
                                            IConverter<DataModel.IStreamingSession, IChannelStreamingSession>,
                                            IConverter<IAiringStreamingSession, DataModel.IStreamingSession>,
                                            IConverter<DataModel.IStreamingSession, IAiringStreamingSession>,
                                            IConverter<IVODStreamingSession, DataModel.IStreamingSession>,
                                            IConverter<DataModel.IStreamingSession, IVODStreamingSession>,
                                            DomainModelServices.Converters.StreamingSessionConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterDomainDataUserConverters(IIocService iocService)
        {
            // register the user conversion.
            iocService.RegisterSingletonType<
                IConverter<DomainModel.IUser, DataModel.IUser>,
                IConverter<DataModel.IUser, DomainModel.IUser>,
                DomainModelServices.Converters.UserConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataShowCaseConverters(IIocService iocService)
        {
            // register the show case conversion.
            iocService.RegisterSingletonType<IConverter<IShowCase, IShowCaseDataModel>,
                IConverter<IShowCaseDataModel, IShowCase>,
                ShowCaseConverter>
                (key: null,
                decorateDelegate: false);
        }
        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataVodConverters(IIocService iocService)
        {
            // register the VOD conversion.
            iocService.RegisterSingletonType<
                IConverter<IVOD, IVODDataModel>,
                IConverter<DomainModel.IShowCaseVOD, DataModel.IShowCaseVOD>,
                VODConverter>
                (key: null,
                decorateDelegate: false);

            // This overload takes only the type array, with no key or decorate arguments. The
            // array lists VODConverter followed by the last-view converter, in that order.
            iocService.RegisterSingletonType<
                IConverter<IVODDataModel, IVOD>,
                IConverter<DataModel.IShowCaseVOD, DomainModel.IShowCaseVOD>>
                (new[] { typeof(VODConverter),
                         typeof(Application.Models.Converters.VODDataModelToPersistentLastViewDomainModelConverter) });

            // The VODCatalog variant to domain VOD mapping is registered directly, without the
            // overridable Get...Types pattern.
            iocService.RegisterSingletonType<IConverter<IVODVariant, IVOD>, VODVariantToDomainModelVODConverter>(key: null, decorateDelegate: false);

            // VODCatalogToDomainModel Converters
            RegisterVODVariantToDataModelVODConverter(iocService);
        }

        /// <summary>
        /// The VOD variant to data model mapping is overridable through
        /// GetConcreteTypeOfVODVariantToDataModelVODConverter.
        /// </summary>
        protected virtual void RegisterVODVariantToDataModelVODConverter(IIocService iocService)
        {
            // Registers the variant to data model converter under a null key.
            RegisterVODVariantToDataModelVODConverter(iocService, null, GetConcreteTypeOfVODVariantToDataModelVODConverter());
        }

        /// <summary>
        /// Keyed overload. The concrete types go to the container unchanged.
        /// </summary>
        protected virtual void RegisterVODVariantToDataModelVODConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<IVODVariant, IVODDataModel>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is VODVariantToVODDomainModelConverter's data model counterpart,
        /// VODVariantToVODDataModelConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfVODVariantToDataModelVODConverter()
        {
            return new Type[] { typeof(VODVariantToVODDataModelConverter) };
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors.</param>
        protected virtual void RegisterDomainDataDeviceConverters(IIocService iocService)
        {
            // register the device conversion.
            iocService.RegisterSingletonType<
                IConverter<DomainModel.IDevice, IStreamingDeviceDataModel>,
                IConverter<IStreamingDeviceDataModel, DomainModel.IDevice>,
                DeviceConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataSeriesDetailConverters(IIocService iocService)
        {
            // register the series detail conversion.
            iocService.RegisterSingletonType<IConverter<ISeriesDetail, ISeriesDetailDataModel>,
                IConverter<ISeriesDetailDataModel, ISeriesDetail>,
                IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>,
                SeriesDetailConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the database to domain model recording converter.
        /// </summary>
        /// <param name="iocService">The IOC service used to register Converters</param>
        protected virtual void RegisterDataToDomainRecordingConverter(IIocService iocService)
        {
            // register the conversion.
            iocService.RegisterSingletonType<IConverter<IRecordingDataModel, IRecording>,
                IConverter<DataModel.IShowCaseRecording, DomainModel.IShowCaseRecording>>
                (new Type[] {typeof(RecordingConverter),
                             typeof(Bellelin.TV.DomainModel.Converters.ProgressAwareRecordingToDomainModelConverter),
                             typeof(DomainModel.Converters.RecordingStatusAwareRecordingToDomainModelConverter),
                             typeof(Application.Models.Converters.RecordingDataModelToPersistentLastViewDomainModelConverter)});
        }

        /// <summary>
        /// Registers the domain to database model recording converter.
        /// </summary>
        /// <param name="iocService">The IOC service used to register Converters</param>
        protected virtual void RegisterDomainToDataRecordingConverter(IIocService iocService)
        {
            // register the converter.
            iocService.RegisterSingletonType<IConverter<IRecording, IRecordingDataModel>, IConverter<DomainModel.IShowCaseRecording, DataModel.IShowCaseRecording>, RecordingConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataLTCTypeConverters(IIocService iocService)
        {
            // register the LTC type domain to data conversion.
            iocService.RegisterSingletonType<IConverter<DomainModel.LTCType, DataModel.LTCType>,
                IConverter<DataModel.LTCType, DomainModel.LTCType>,
                DomainModel.Converters.LTCConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataChannelConverters(IIocService iocService)
        {
            // register the conversion.
            iocService.RegisterSingletonType<IConverter<IChannel, IChannelDataModel>,
                IConverter<IChannelDataModel, IChannel>,
                ChannelConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the domain to data model airing converter(s).
        /// </summary>
        /// <param name="iocService">The IOC service used to register the converter.</param>
        protected virtual void RegisterDomainToDataAiringConverter(IIocService iocService)
        {
            // Registering airing converter.
            iocService.RegisterSingletonType<IConverter<IAiring, IAiringDataModel>, DomainModel.Converters.AiringToDataModelConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the database to domain model airing converter(s).
        /// </summary>
        /// <param name="iocService">The IOC service used to register the converter.</param>
        protected virtual void RegisterDataToDomainAiringConverter(IIocService iocService)
        {
            // register the conversion.
            iocService.RegisterSingletonType<IConverter<IAiringDataModel, IAiring>>(
                new Type[] { typeof(DomainModel.Converters.AiringToDomainModelConverter),
                             typeof(DomainModel.Converters.ProgressAwareAiringToDomainModelConverter),
                             typeof(DomainModel.Converters.RecordingStatusAwareAiringToDomainModelConverter),
                             typeof(Application.Models.Converters.AiringDataModelToPersistentLastViewDomainModelConverter)});
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataProgramConverters(IIocService iocService)
        {
            // register the program conversion.
            iocService.RegisterSingletonType<IConverter<IProgram, IProgramDataModel>,
                IConverter<IProgramDataModel, IProgram>,
                DomainModel.Converters.ProgramConverter>
                (key: null,
                decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataRankConverters(IIocService iocService)
        {
            // register the Rank conversion.
            iocService.RegisterSingletonType<IConverter<DataModel.IRank, DomainModel.IRank>,
                IConverter<DomainModel.IRank, DataModel.IRank>, RankConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors.</param>
        protected virtual void RegisterDomainDataChannelSubTypeConverters(IIocService iocService)
        {
            // register the channel sub type data to domain conversion.
            iocService.RegisterType<IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType>,
                ChannelSubTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataChannelTypeConverters(IIocService iocService)
        {
            // register the channel type data to domain conversion.
            iocService.RegisterSingletonType<IConverter<DataModel.IChannelType, DomainModel.IChannelType>,
                // register the channel type domain to data conversion.
                IConverter<DomainModel.IChannelType, DataModel.IChannelType>, ChannelTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert Domain objects into data objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDomainDataConsentConverters(IIocService iocService)
        {
            // register the consent conversion.
            iocService.RegisterSingletonType<IConverter<IConsent, IConsentDataModel>,
                IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>, ConsentConverter>(key: null, decorateDelegate: false);
        }


        /// <summary>
        /// Registers the concrete network location converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterNetworkLocationConverters(IIocService iocService)
        {
            // register the network location conversion.
            iocService.RegisterSingletonType<IConverter<NetworkInformation.NetworkInformation, NetworkLocation>,
                                             Bellelin.TV.BTAIntegration.Converters.NetworkLocationConverter>(

                key: null,

                decorateDelegate: true);
            // The network connection registration decorates its delegate, unlike the plain
            // domain/data type converters in this class.
            iocService.RegisterSingletonType<IConverter<NetworkInformation.NetworkInformation, NetworkConnection>, NetworkConnectionConverter>(key: null, decorateDelegate: true);
        }

        /// <summary>
        /// Registers the concrete network connection type converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterNetworkConnectionTypeConverters(IIocService iocService)
        {
            // register the network connection type conversion.
            iocService.RegisterSingletonType<IConverter<Models.NetworkConnectionType, Bellelin.BTA.NetworkConnectionType>,
                                             Converters.NetworkConnectionTypeToBTANetworkConnectionTypeConverter>(
                key: null,
                decorateDelegate: true);
        }

        /// <summary>
        /// This uses RegisterType, not RegisterSingletonType, unlike most domain/data converters
        /// here. Both parental rating directions map to one class.
        /// </summary>
        protected virtual void RegisterDomainDataParentalRatingConverters(IIocService iocService)
        {
            // register parental rating domain to data conversion.
            iocService.RegisterType<IConverter<DataModel.ParentalRating, DomainModel.ParentalRating>,
                                    IConverter<DomainModel.ParentalRating, DataModel.ParentalRating>,
                                    DomainModel.Converters.ParentalRatingConverter>(

                key: null,

                decorateDelegate: false);
        }

        /// <summary>
        /// Registers the concrete ISessionBasedDevice to G_XDeviceInfoSequencer converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterSessionBasedDeviceToBTADeviceInfoConverter(IIocService iocService)
        {
            // Registers the ISessionBasedDevice to G_XDeviceInfoSequence converter under a null
            // key.
            RegisterSessionBasedDeviceToBTADeviceInfoConverter(iocService, null, GetConcreteTypesOfSessionBasedDeviceToBTADeviceInfoConverter());
        }
        /// <summary>
        /// The key parameter is accepted here to match the other keyed overloads.
        /// </summary>
        protected virtual void RegisterSessionBasedDeviceToBTADeviceInfoConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // Both device info converters take ISessionBasedDevice as input and differ only in the
            // output type.
            iocService.RegisterSingletonType<IConverter<ISessionBasedDevice, G_XDeviceInfoSequence>>(key: null, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is SessionBasedDeviceToBTADeviceInfoConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfSessionBasedDeviceToBTADeviceInfoConverter()
        {
            // return the result.
            return new Type[] { typeof(SessionBasedDeviceToBTADeviceInfoConverter) };
        }

        /// <summary>
        /// Registers the concrete ISessionBasedDevice to BTADocRegisterDevice_v51 converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterSessionBasedDeviceToDocRegisterDeviceConverter(IIocService iocService)
        {
            // Registers the ISessionBasedDevice to BTADocRegisterDevice_v51 converter under a null
            // key.
            RegisterSessionBasedDeviceToDocRegisterDeviceConverter(iocService, null, GetConcreteTypesOfSessionBasedDeviceToDocRegisterDeviceConverter());
        }
        /// <summary>
        /// Keyed overload of the doc register device registration.
        /// </summary>
        protected virtual void RegisterSessionBasedDeviceToDocRegisterDeviceConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // The output is the BTA register device document type.
            iocService.RegisterSingletonType<IConverter<ISessionBasedDevice, BTADocRegisterDevice_v51>>(key: null, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is SessionBasedDeviceToDocRegisterDeviceConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfSessionBasedDeviceToDocRegisterDeviceConverter()
        {
            // return the result.
            return new Type[] { typeof(SessionBasedDeviceToDocRegisterDeviceConverter) };
        }

        /// <summary>
        /// Registers the concrete IDevice to ISessionBasedDevice converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterDeviceToSessionBasedDeviceConverter(IIocService iocService)
        {
            // Registers the player API IDevice to ISessionBasedDevice converter under a null key.
            RegisterDeviceToSessionBasedDeviceConverter(iocService, null, GetConcreteTypesOfDeviceToSessionBasedDeviceConverter());
        }

        /// <summary>
        /// Keyed overload of the device to session based device registration.
        /// </summary>
        protected virtual void RegisterDeviceToSessionBasedDeviceConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // The input is the player API IDevice, not DomainModel.IDevice.
            iocService.RegisterSingletonType<IConverter<Bellelin.Player.API.IDevice, ISessionBasedDevice>>(key: null, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is DeviceToSessionBasedDeviceConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfDeviceToSessionBasedDeviceConverter()
        {
            // return the result.
            return new Type[] { typeof(DeviceToSessionBasedDeviceConverter) };
        }

        /// <summary>
        /// Registers the concrete GeoLocation converter for the application
        /// </summary>
        /// <param name="iocService">IIocService object that is the caller of this method</param>
        protected virtual void RegisterGeoLocationConverter(IIocService iocService)
        {
            // RegisterDataBTAConverters calls this as its last step.
            RegisterGeoLocationConverter(iocService, null, GetGeoLocationConverterInstance());
        }
        /// <summary>
        /// Keyed overload of the geo location registration.
        /// </summary>
        protected virtual void RegisterGeoLocationConverter(IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // Maps IGeoCoordinate to the BTA Geolocation model.
            iocService.RegisterSingletonType<IConverter<IGeoCoordinate, Geolocation>>(key: null, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is GeoLocationConverter. Despite the method name, this returns types, not an
        /// instance.
        /// </summary>
        protected virtual Type[] GetGeoLocationConverterInstance()
        {
            // return the result.
            return new Type[] { typeof(GeoLocationConverter) };
        }

        /// <summary>
        /// Only data to domain is registered for content items.
        /// </summary>
        protected virtual void RegisterContentItemConverters(IIocService iocService)
        {
            // register the content item conversion.
            iocService.RegisterSingletonType<IConverter<DataModel.IContentItem, DomainModel.IContentItem>,
                DomainModelServices.Converters.ContentItemConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Search service results are wrapped in IDomainModelResult holding a collection of content
        /// items.
        /// </summary>
        protected virtual void RegisterSearchResultConverters(IIocService iocService)
        {
            // register the conversion.
            iocService.RegisterSingletonType<
                IConverter<Bellelin.TV.Services.SearchService.ISearchResult, IDomainModelResult<ICollection<DomainModel.IContentItem>>>,
                SearchConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Domain to data only. No data to domain ContentType mapping is registered in this class.
        /// </summary>
        protected virtual void RegisterContentTypeConverters(IIocService iocService)
        {
            // register the content type conversion.
            iocService.RegisterSingletonType<IConverter<DomainModel.ContentType, DataModel.ContentType>, DomainModelServices.Converters.ContentTypeConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Domain to data only, for search options.
        /// </summary>
        protected virtual void RegisterSearchOptionsConverters(IIocService iocService)
        {
            //  register the conversion.
            iocService.RegisterSingletonType<IConverter<DomainModel.SearchOptions, DataModel.SearchOptions>, DomainModelServices.Converters.SearchOptionsConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert data objects into bellelin vod catalog or tv ondemand service objects by its own.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Converters.</param>
        protected virtual void RegisterDataBTAConverters(IIocService iocService)
        {
            //initialize any converters
            RegisterStringToMediaStreamingProfileTypeConverter(iocService);

            // register the convertors
            RegisterBTAMediaAssetsListToHasTrailerConverter(iocService);

            // ConverterFactory.Initialize resolves IConverter<T_TOP_MediaAssetsList, bool> at this
            // point, so RegisterBTAMediaAssetsListToHasTrailerConverter must run before it. The
            // time service and the ServerType/Server value provider are also resolved here, and
            // nothing in this class registers them. They must already be in the container before
            // Initialize is called, or resolution fails during startup.
            ConverterFactory.Initialize(iocService.Resolve<IReadOnlyTimeService<Task<DateTime>>>(key: null, decorateDelegate: false),
                iocService.Resolve<IValueProvider<ServerType, Server>>(key: null, decorateDelegate: false),
                iocService.Resolve<IConverter<T_TOP_MediaAssetsList, bool>>(key: null, decorateDelegate: false));

            // The has-trailer converter is resolved a second time for
            // BTAModelvsComponentModelConverter, so it also depends on the registration made at
            // the top of this method.
            BTAModelvsComponentModelConverter.Initialize(iocService.Resolve<IConverter<T_TOP_MediaAssetsList, bool>>(key: null, decorateDelegate: false));

            //initialize the network information converters
            RegisterNetworkLocationConverters(iocService);
            // Maps the application network connection type onto the BTA enum.
            RegisterNetworkConnectionTypeConverters(iocService);

            // register the ILTC converter to BTAModel
            RegisterLTCDataToBTAModelConverter(iocService);

            // register the BTA retention to data model LTC type
            RegisterLTCBTAToDataModelConverter(iocService);

            // register the IAiringDataModel converter to BTA airing
            RegisterAiringDataToBTAModelConverter(iocService);

            // register the BTAModelAiring to DataModelAiring
            RegisterBTAProgramToAiringDataModelsConverter(iocService);

            // register geo location
            RegisterGeoLocationConverter(iocService);   
        }

        /// <summary>
        /// Registers the string to media streaming profile type converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterStringToMediaStreamingProfileTypeConverter(IIocService iocService)
        {
            // This runs first in RegisterDataBTAConverters, ahead of the has-trailer converter,
            // whose type list includes the same string to profile converter.
            RegisterStringToMediaStreamingProfileTypeConverter(iocService, null, GetConcreteTypesOfStringToMediaStreamingProfileTypeConverter());
        }

        /// <summary>
        /// Keyed overload. The concrete types go to the container unchanged.
        /// </summary>
        protected virtual void RegisterStringToMediaStreamingProfileTypeConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IConverter<string, MediaStreamingProfileType>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the BTAIntegration StringToMediaStreamingProfileTypeConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfStringToMediaStreamingProfileTypeConverter()
        {
            // the concrete types of the string to media streaming profile type converter.
            Type[] concreteTypes = new Type[] { typeof(BTAIntegration.Converters.StringToMediaStreamingProfileTypeConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the T_TOP_MediaAssetsList to bool (has trailer) converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register the converters.</param>
        protected virtual void RegisterBTAMediaAssetsListToHasTrailerConverter(IIocService iocService)
        {
            // This must be registered before ConverterFactory.Initialize and
            // BTAModelvsComponentModelConverter.Initialize, because both resolve it straight away.
            RegisterBTAMediaAssetsListToHasTrailerConverter(iocService, null, GetConcreteTypesOfBTAMediaAssetsListToHasTrailerConverter());
        }

        /// <summary>
        /// Registers the T_TOP_MediaAssetsList to bool (has trailer) converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register the converters.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types of the T_TOP_MediaAssetsList to bool converter.</param>
        protected virtual void RegisterBTAMediaAssetsListToHasTrailerConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload. The concrete types are passed as is.
            iocService.RegisterSingletonType<IConverter<T_TOP_MediaAssetsList, bool>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Three types are registered for the has-trailer mapping, in this order: profiles
        /// provider, string to profile converter, then the has-trailer converter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfBTAMediaAssetsListToHasTrailerConverter()
        {
            // The order of this array is handed to the container unchanged, so reordering it
            // changes what gets registered.
            return new Type[] { typeof(MediaStreamingProfilesProvider), typeof(BTAIntegration.Converters.StringToMediaStreamingProfileTypeConverter), typeof(BTAIntegration.Converters.T_TOP_MediaAssetsListToHasTrailerConverter) };
        }

        /// <summary>
        /// Registers all the converters that convert Messages and Domain objects and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageConverters(IIocService iocService)
        {
            // register the channel converter.
            RegisterMessageChannelConverters(iocService);
            // register the airing converter.
            RegisterMessageAiringConverters(iocService);
            // register the program converter.
            RegisterMessageProgramConverters(iocService);
            // register the recording converter.
            RegisterMessageRecordingConverters(iocService);
            //register the series detail converter
            RegisterMessageSeriesDetailConverters(iocService);
            //register the streaming session converter
            RegisterMessageStreamingSessionConverters(iocService);
        }

        /// <summary>
        /// Registers the channel converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageChannelConverters(IIocService iocService)
        {
            // register the conversion from domain channel to message quality.
            iocService.RegisterSingletonType<IConverter<IChannel, Quality>, DomainChannelToMessageQualityConverter>(key: null, decorateDelegate: false);

            // register the conversion from domain channel to message channel.
            iocService.RegisterSingletonType<IConverter<IChannel, Messages.Model.Channel>, DomainChannelToMessageChannelConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the airing converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageAiringConverters(IIocService iocService)
        {
            // register the conversion from domain airing to message quality.
            iocService.RegisterSingletonType<IConverter<IAiring, Quality>, DomainAiringToMessageQualityConverter>(key: null, decorateDelegate: false);

            // register the conversion from domain airing to message airing.
            iocService.RegisterSingletonType<IConverter<IAiring, Messages.Model.Airing>, DomainAiringToMessageAiringConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the program converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageProgramConverters(IIocService iocService)
        {
            // register the conversion from domain program to message program.
            iocService.RegisterSingletonType<IConverter<IProgram, Messages.Model.Program>, DomainProgramToMessageProgramConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the recording converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageRecordingConverters(IIocService iocService)
        {
            // register the conversion from the domain model recording to the message recording.
            iocService.RegisterSingletonType<IConverter<IRecording, Messages.Model.Recording>,
                IConverter<Messages.Model.Recording, IRecording>,
                DomainRecordingToMessageRecordingConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers the series detail converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterMessageSeriesDetailConverters(IIocService iocService)
        {
            // register the conversion from the domain model series detail to the message series detail.
            iocService.RegisterSingletonType<
                IConverter<ISeriesDetail, Messages.Model.SeriesDetail>,
                IConverter<Messages.Model.SeriesDetail, ISeriesDetail>,
                DomainSeriesDetailToMessageDetailConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// One direction only, from the domain streaming session to the message model.
        /// </summary>
        protected virtual void RegisterMessageStreamingSessionConverters(IIocService iocService)
        {
            // register the conversion from the domain model streaming session to the message streaming session.
            iocService.RegisterSingletonType<IConverter<DomainModel.IStreamingSession, Messages.Model.StreamingSession>, DomainStreamingSessionToModelStreamingSessionConverter>(key: null, decorateDelegate: false);
        }

        /// <summary>
        /// Registers all the converters that convert domain objects into IPlayableItem and vice versa.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterPlayerConverters(IIocService iocService)
        {
            #region BaseDomainModelToPlayableItem

            // register the BaseDomainModel -> IPlayableItem
            RegisterBaseDomainModelToPlayableItemConverter(iocService);

            #endregion BaseDomainModelToPlayableItem

            #region ChannelToPlayableItem

            // register the Channel -> IPlayableItem
            RegisterChannelToPlayableItemConverter(iocService);

            #endregion ChannelToPlayableItem

            #region AiringToPlayableItem

            // register the Airing -> IPlayableItem
            RegisterAiringToPlayableItemConverter(iocService);

            #endregion AiringToPlayableItem

            #region RecordingToPlayableItem

            // register the Recording -> IPlayableItem
            RegisterRecordingToPlayableItemConverter(iocService);

            #endregion RecordingToPlayableItem

            #region VODToPlayableItem

            // register the VOD -> IPlayableItem
            RegisterVODToPlayableItemConverter(iocService);

            #endregion VODToPlayableItem

            #region MatchToPlayableItem

            // register the Match -> IPlayableItem
            RegisterMatchToPlayableItemConverter(iocService);

            #endregion MatchToPlayableItem

            #region PlayableItemToBaseDomainModel

            // register the IPlayableItem -> BaseDomainModel
            RegisterPlayableItemToBaseDomainModelConverter(iocService);

            #endregion PlayableItemToBaseDomainModel

            #region PlayableItemToAiringDomainModel

            // register the IPlayableItem -> AiringDomainModel
            RegisterPlayableItemToAiringDomainModelConverter(iocService);

            #endregion PlayableItemToAiringDomainModel

            #region PlayableItemToChannelDomainModel

            // register the IPlayableItem -> ChannelDomainModel
            RegisterPlayableItemToChannelDomainModelConverter(iocService);

            #endregion PlayableItemToChannelDomainModel

            #region PlayableItemToRecordingDomainModel

            // register the IPlayableItem -> RecordingDomainModel
            RegisterPlayableItemToRecordingDomainModelConverter(iocService);

            #endregion PlayableItemToRecordingDomainModel

            #region PlayableItemToVODDomainModel

            // register the IPlayableItem -> VODDomainModel
            RegisterPlayableItemToVODDomainModelConverter(iocService);

            #endregion PlayableItemToVODDomainModel

            #region PlayableItemToMatch

            // register the IPlayableItem -> Match
            RegisterPlayableItemToMatchConverter(iocService);

            #endregion PlayableItemToMatch

            #region PlayableItemToVideo

            // register the IPlayableItem -> Video
            RegisterPlayableItemToVideoConverter(iocService);

            #endregion PlayableItemToVideo

            #region PlayableItemToGoogleCastPlayableItem

            // register the DomainModelPlayableItem -> GoogleCastPlayableItem
            RegisterPlayableItemToGoogleCastPlayableItemConverter(iocService);

            #endregion PlayableItemToGoogleCastPlayableItem

            #region PlayableItemToGoogleCast

            // register the DomainModelPlayableItem -> GoogleCastMediaAsset
            RegisterPlayableItemToGoogleCastConverter(iocService);

            #endregion PlayableItemToGoogleCast

            #region AiringToGoogleCast

            // register the Airing -> GoogleCastMediaAsset
            RegisterAiringToGoogleCastConverter(iocService);

            #endregion AiringToGoogleCast

            #region ChannelToGoogleCast

            // register the Channel -> GoogleCastMediaAsset
            RegisterChannelToGoogleCastConverter(iocService);

            #endregion ChannelToGoogleCast

            #region RecordingToGoogleCast

            // register the Recording -> GoogleCastMediaAsset
            RegisterRecordingToGoogleCastConverter(iocService);

            #endregion RecordingToGoogleCast

            #region SessionBasedPlayer

            // register the IPlayer -> session based IPlayer
            RegisterSessionBasedPlayerConverter(iocService);

            #endregion SessionBasedPlayer

            #region PlayableItemToUri

            // register the IPlayableItem -> Uri
            RegisterPlayableItemToUriConverter(iocService);

            #endregion PlayableItemToUri

            #region PlayableItemToStreamingSession

            // register the IPlayableItem -> IStreamingSession
            RegisterPlayableItemToStreamingSessionConverter(iocService);

            #endregion PlayableItemToStreamingSession
        }

        /// <summary>
        /// Registers all the converters that convert Search.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Convertors</param>
        protected virtual void RegisterSearchConverters(IIocService iocService)
        {
            #region VODSegmentToSearchLanguage

            //register the VODSegment -> SearchLanguage
            RegisterVODSegmentToSearchLanguageConverter(iocService);

            #endregion VODSegmentToSearchLanguage

            #region MovieSearchResultToSearchResultItem

            // register the MovieSearchResult -> SearchResultItem
            RegisterMovieSearchResultToSearchResultItemConverter(iocService);

            #endregion MovieSearchResultToSearchResultItem

            #region BTAProgramToSearchResultItem

            // register the BTAProgram -> SearchResultItem
            RegisterBTAProgramToSearchResultItemConverter(iocService);

            #endregion BTAProgramToSearchResultItem

            #region BTAProgramToAiring

            // register the ProgramConverter
            RegisterProgramConverter(iocService);

            // register the BTAProgram -> IEnumberable of IAiring
            RegisterBTAProgramToAiringsConverter(iocService);

            #endregion BTAProgramToAiring
        }

        /// <summary>
        /// Registers the IPlayableItem to Uri converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToUriConverter(IIocService iocService)
        {
            // Player converters use RegisterType, not RegisterSingletonType, unlike most data
            // converters in this class.
            RegisterPlayableItemToUriConverter(iocService, null, GetConcreteTypesOfPlayableItemToUriConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to Uri converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The for the playable item -> Uri converter.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> Uri converter.</param>
        protected virtual void RegisterPlayableItemToUriConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload of the playable item to Uri registration.
            iocService.RegisterType<IConverter<IPlayableItem, Uri>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the application PlayableItemToUriConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToUriConverter()
        {
            // the concrete types of the IPlayableItem -> Uri converter.
            Type[] concreteTypes = new Type[] { typeof(Converters.PlayableItemToUriConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IStreamingSession converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToStreamingSessionConverter(IIocService iocService)
        {
            // Registers the playable item to streaming session converter under a null key.
            RegisterPlayableItemToStreamingSessionConverter(iocService, null, GetConcreteTypesOfPlayableItemToStreamingSessionConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IStreamingSession converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The for the playable item -> IStreamingSession converter.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IStreamingSession converter.</param>
        protected virtual void RegisterPlayableItemToStreamingSessionConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The output is DomainModel.IStreamingSession. That is not the data or message
            // streaming session type.
            iocService.RegisterType<IConverter<IPlayableItem, DomainModel.IStreamingSession>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the application PlayableItemToStreamingSessionConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToStreamingSessionConverter()
        {
            // the concrete types of the IPlayableItem -> IStreamingSession converter.
            Type[] concreteTypes = new Type[] { typeof(Bellelin.TV.Application.Converters.PlayableItemToStreamingSessionConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the BaseDomainModel to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterBaseDomainModelToPlayableItemConverter(IIocService iocService)
        {
            // DomainModelPlayableItemConverter is the default for the base model, channel, airing,
            // recording and VOD to playable item mappings, and for their reverses. Replacing one
            // Get...Types method changes only that one interface.
            RegisterBaseDomainModelToPlayableItemConverter(iocService, null, GetConcreteTypesOfBaseDomainModelToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the BaseDomainModel to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the BaseDomainModel -> IPlayableItem converter.</param>
        protected virtual void RegisterBaseDomainModelToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the base model to playable item mapping.
            iocService.RegisterType<IConverter<IBaseDomainModel, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfBaseDomainModelToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Channel to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterChannelToPlayableItemConverter(IIocService iocService)
        {
            // Registers the channel to playable item converter under a null key.
            RegisterChannelToPlayableItemConverter(iocService, null, GetConcreteTypesOfChannelToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the Channel to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IChannel -> IPlayableItem converter.</param>
        protected virtual void RegisterChannelToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the channel to playable item mapping.
            iocService.RegisterType<IConverter<IChannel, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter with the other domain to playable item mappings.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfChannelToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Airing to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterAiringToPlayableItemConverter(IIocService iocService)
        {
            // Registers the airing to playable item converter under a null key.
            RegisterAiringToPlayableItemConverter(iocService, null, GetConcreteTypesOfAiringToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the Airing to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IAiring -> IPlayableItem converter.</param>
        protected virtual void RegisterAiringToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the airing to playable item mapping.
            iocService.RegisterType<IConverter<IAiring, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfAiringToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Recording to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterRecordingToPlayableItemConverter(IIocService iocService)
        {
            // Registers the recording to playable item converter under a null key.
            RegisterRecordingToPlayableItemConverter(iocService, null, GetConcreteTypesOfRecordingToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the Recording to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IRecording -> IPlayableItem converter.</param>
        protected virtual void RegisterRecordingToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the recording to playable item mapping.
            iocService.RegisterType<IConverter<IRecording, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfRecordingToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the VOD to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterVODToPlayableItemConverter(IIocService iocService)
        {
            // Registers the VOD to playable item converter under a null key.
            RegisterVODToPlayableItemConverter(iocService, null, GetConcreteTypesOfVODToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the VOD to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IVOD -> IPlayableItem converter.</param>
        protected virtual void RegisterVODToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the VOD to playable item mapping.
            iocService.RegisterType<IConverter<IVOD, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfVODToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to BaseDomainModel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToBaseDomainModelConverter(IIocService iocService)
        {
            // This is the reverse direction. It is registered after all the to-playable mappings.
            RegisterPlayableItemToBaseDomainModelConverter(iocService, null, GetConcreteTypesOfPlayableItemToBaseDomainModelConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to BaseDomainModel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> BaseDomainModel converter.</param>
        protected virtual void RegisterPlayableItemToBaseDomainModelConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to base model mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IBaseDomainModel>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The same class handles the reverse direction too.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToBaseDomainModelConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IChannel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToChannelDomainModelConverter(IIocService iocService)
        {
            // Registers the playable item to channel converter under a null key.
            RegisterPlayableItemToChannelDomainModelConverter(iocService, null, GetConcreteTypesOfPlayableItemToChannelDomainModelConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IChannel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IChannel converter.</param>
        protected virtual void RegisterPlayableItemToChannelDomainModelConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to channel mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IChannel>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToChannelDomainModelConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IRecording converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToRecordingDomainModelConverter(IIocService iocService)
        {
            // Registers the playable item to recording converter under a null key.
            RegisterPlayableItemToRecordingDomainModelConverter(iocService, null, GetConcreteTypesOfPlayableItemToRecordingDomainModelConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IRecording converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IRecording converter.</param>
        protected virtual void RegisterPlayableItemToRecordingDomainModelConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to recording mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IRecording>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToRecordingDomainModelConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IAiring converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToAiringDomainModelConverter(IIocService iocService)
        {
            // Registers the playable item to airing converter under a null key.
            RegisterPlayableItemToAiringDomainModelConverter(iocService, null, GetConcreteTypesOfPlayableItemToAiringDomainModelConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IAiring converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IAiring converter.</param>
        protected virtual void RegisterPlayableItemToAiringDomainModelConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to airing mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IAiring>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToAiringDomainModelConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IVOD converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToVODDomainModelConverter(IIocService iocService)
        {
            // Registers the playable item to VOD converter under a null key.
            RegisterPlayableItemToVODDomainModelConverter(iocService, null, GetConcreteTypesOfPlayableItemToVODDomainModelConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IVOD converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IVOD converter.</param>
        protected virtual void RegisterPlayableItemToVODDomainModelConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to VOD mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IVOD>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Shares DomainModelPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToVODDomainModelConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(DomainModelPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IMatch converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToMatchConverter(IIocService iocService)
        {
            // Sports matches use their own MatchPlayableItemConverter in both directions.
            RegisterPlayableItemToMatchConverter(iocService, null, GetConcreteTypesOfPlayableItemToMatchConverter());
        }


        /// <summary>
        /// Registers the IPlayableItem to IMatch converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IMatch converter.</param>
        protected virtual void RegisterPlayableItemToMatchConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The output is the sports Match model.
            iocService.RegisterType<IConverter<IPlayableItem, Match>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The same class as the Match to playable item mapping.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToMatchConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(MatchPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IVideo converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToVideoConverter(IIocService iocService)
        {
            // Registers the playable item to Video converter under a null key.
            RegisterPlayableItemToVideoConverter(iocService, null, GetConcreteTypesOfPlayableItemToVideoConverter());
        }


        /// <summary>
        /// Registers the IPlayableItem to IVideo converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IVideo converter.</param>
        protected virtual void RegisterPlayableItemToVideoConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the playable item to Video mapping.
            iocService.RegisterType<IConverter<IPlayableItem, Video>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is PlayableItemToVideoConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToVideoConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToVideoConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to IGoogleCastPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToGoogleCastPlayableItemConverter(IIocService iocService)
        {
            // Registers the playable item to cast playable item converter under a null key.
            RegisterPlayableItemToGoogleCastPlayableItemConverter(iocService, null, GetConcreteTypesOfPlayableItemToGoogleCastPlayableItemConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to IGoogleCastPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IGoogleCastPlayableItem converter.</param>
        protected virtual void RegisterPlayableItemToGoogleCastPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the cast playable item mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IGoogleCastPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is PlayableItemToGoogleCastPlayableItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToGoogleCastPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToGoogleCastPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IPlayableItem to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterPlayableItemToGoogleCastConverter(IIocService iocService)
        {
            // PlayableItemToGoogleCastMediaAssetConverter serves the playable item, airing,
            // channel and recording to cast asset mappings.
            RegisterPlayableItemToGoogleCastConverter(iocService, null, GetConcreteTypesOfPlayableItemToGoogleCastConverter());
        }

        /// <summary>
        /// Registers the IPlayableItem to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayableItem -> IGoogleCastMediaAsset converter.</param>
        protected virtual void RegisterPlayableItemToGoogleCastConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the cast media asset mapping.
            iocService.RegisterType<IConverter<IPlayableItem, IGoogleCastMediaAsset>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default cast media asset converter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfPlayableItemToGoogleCastConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToGoogleCastMediaAssetConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IAiring to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterAiringToGoogleCastConverter(IIocService iocService)
        {
            // Registers the airing to cast asset converter under a null key.
            RegisterAiringToGoogleCastConverter(iocService, null, GetConcreteTypesOfAiringToGoogleCastConverter());
        }

        /// <summary>
        /// Registers the IAiring to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IAiring -> IGoogleCastMediaAsset converter.</param>
        protected virtual void RegisterAiringToGoogleCastConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the airing to cast asset mapping.
            iocService.RegisterType<IConverter<DomainModel.IAiring, IGoogleCastMediaAsset>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Reuses the playable item cast asset converter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfAiringToGoogleCastConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToGoogleCastMediaAssetConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IChannel to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterChannelToGoogleCastConverter(IIocService iocService)
        {
            // Registers the channel to cast asset converter under a null key.
            RegisterChannelToGoogleCastConverter(iocService, null, GetConcreteTypesOfChannelToGoogleCastConverter());
        }

        /// <summary>
        /// Registers the IChannel to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IChannel -> IGoogleCastMediaAsset converter.</param>
        protected virtual void RegisterChannelToGoogleCastConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the channel to cast asset mapping.
            iocService.RegisterType<IConverter<IChannel, IGoogleCastMediaAsset>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Reuses the playable item cast asset converter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfChannelToGoogleCastConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToGoogleCastMediaAssetConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IRecording to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterRecordingToGoogleCastConverter(IIocService iocService)
        {
            // Registers the recording to cast asset converter under a null key.
            RegisterRecordingToGoogleCastConverter(iocService, null, GetConcreteTypesOfRecordingToGoogleCastConverter());
        }

        /// <summary>
        /// Registers the IRecording to GoogleCastMediaAsset converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IRecording -> IGoogleCastMediaAsset converter.</param>
        protected virtual void RegisterRecordingToGoogleCastConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the recording to cast asset mapping.
            iocService.RegisterType<IConverter<IRecording, IGoogleCastMediaAsset>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Reuses the playable item cast asset converter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfRecordingToGoogleCastConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(PlayableItemToGoogleCastMediaAssetConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the sessionBasedPlayerConverter to session based player converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterSessionBasedPlayerConverter(IIocService iocService)
        {
            // Registers the player to session based player converter under a null key.
            RegisterSessionBasedPlayerConverter(iocService, null, GetConcreteTypesOfSessionBasedPlayerConverter());
        }

        /// <summary>
        /// Registers the SessionBasedPlayerConverter to session based player converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the IPlayer -> session based IPlayer converter.</param>
        protected virtual void RegisterSessionBasedPlayerConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input and output are both IPlayer. The converter returns a session based player for
            // a given player.
            iocService.RegisterType<IConverter<IPlayer, IPlayer>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is SessionBasedPlayerConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfSessionBasedPlayerConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(SessionBasedPlayerConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Match to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterMatchToPlayableItemConverter(IIocService iocService)
        {
            // Registers the Match to playable item converter under a null key.
            RegisterMatchToPlayableItemConverter(iocService, null, GetConcreteTypesOfMatchToPlayableItemConverter());
        }

        /// <summary>
        /// Registers the Match to IPlayableItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the Match -> IPlayableItem converter.</param>
        protected virtual void RegisterMatchToPlayableItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the Match to playable item mapping.
            iocService.RegisterType<IConverter<Match, IPlayableItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The same class as the playable item to Match mapping.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfMatchToPlayableItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(MatchPlayableItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the VODSegment to SearchLanguage converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterVODSegmentToSearchLanguageConverter(IIocService iocService)
        {
            // Registers the VOD segment to search language converter under a null key.
            RegisterVODSegmentToSearchLanguageConverter(iocService, null, GetConcreteTypesOfVODSegmentToSearchLanguageConverter());
        }

        /// <summary>
        /// Registers the VODSegment to SearchLanguage converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The for the VODSegment -> SearchLanguage converter.</param>
        /// <param name="concreteTypes">The concrete types for the VODSegment -> SearchLanguage converter.</param>
        protected virtual void RegisterVODSegmentToSearchLanguageConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the segment to language mapping.
            iocService.RegisterType<IConverter<Segment, Language>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is VODSegmentToSearchLanguageConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfVODSegmentToSearchLanguageConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(VODSegmentToSearchLanguageConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the MovieSearchResult to SearchResultItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterMovieSearchResultToSearchResultItemConverter(IIocService iocService)
        {
            // MovieSearchResult is the search implementation type, selected by the using alias.
            RegisterMovieSearchResultToSearchResultItemConverter(iocService, null, GetConcreteTypesOfMovieSearchResultToSearchResultItemConverter());
        }

        /// <summary>
        /// Registers the MovieSearchResult to SearchResultItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The for the MovieSearchResult -> SearchResultItem converter.</param>
        /// <param name="concreteTypes">The concrete types for the MovieSearchResult -> SearchResultItem converter.</param>
        protected virtual void RegisterMovieSearchResultToSearchResultItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the movie search result mapping.
            iocService.RegisterType<IConverter<MovieSearchResult, ISearchResultItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is MovieSearchResultToSearchResultItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfMovieSearchResultToSearchResultItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(MovieSearchResultToSearchResultItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the BTAProgram to SearchResultItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterBTAProgramToSearchResultItemConverter(IIocService iocService)
        {
            // Registers the BTA program to search result item converter under a null key.
            RegisterBTAProgramToSearchResultItemConverter(iocService, null, GetConcreteTypesOfBTAProgramToSearchResultItemConverter());
        }

        /// <summary>
        /// Registers the BTAProgram to SearchResultItem converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The for the BTAProgram -> SearchResultItem converter.</param>
        /// <param name="concreteTypes">The concrete types for the BTAProgram -> SearchResultItem converter.</param>
        protected virtual void RegisterBTAProgramToSearchResultItemConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Keyed overload for the BTA program search mapping.
            iocService.RegisterType<IConverter<T_Program, ISearchResultItem>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is BTAProgramToSearchResultItemConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfBTAProgramToSearchResultItemConverter()
        {
            // the concrete types of the converter.
            Type[] concreteTypes = new Type[] { typeof(BTAProgramToSearchResultItemConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the IAiringDataModel to BTA airing converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterAiringDataToBTAModelConverter(IIocService iocService)
        {
            // Registers the airing data model to BTA airing converter under a null key.
            RegisterAiringDataToBTAModelConverter(iocService, null, GetConcreteTypesOfAiringDataToBTAModelConverter());
        }

        /// <summary>
        /// Registers the IAiringDataModel to BTA airing converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="types">The concrete types for the IAiringDataModel -> BTA airing converter.</param>
        protected virtual void RegisterAiringDataToBTAModelConverter(IIocService iocService, string key, params Type[] types)
        {
            // register the airing converter.
            iocService.RegisterSingletonType(typeof(IConverter<IAiringDataModel, Bellelin.TV.BTAIntegration.Model.Airing>), key: key, decorateDelegate: true,
                concreteImplementations: types);
        }

        /// <summary>
        /// Two types are registered, CDN first and then data airing. The array order reaches the
        /// container unchanged.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfAiringDataToBTAModelConverter()
        {
            // the concrete types of the airing converter.
            Type[] concreteTypes = new Type[] { typeof(CDNAiringToBTAAiringConverter), typeof(DataAiringToBTAAiringConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the ILTC to T_Retention converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterLTCDataToBTAModelConverter(IIocService iocService)
        {
            // Registers the LTC type to T_Retention converter under a null key.
            RegisterLTCDataToBTAModelConverter(iocService, null, GetConcreteTypesOfLTCDataToBTAModelConverter());
        }

        /// <summary>
        /// Registers the ILTC to T_Retention converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="types">The concrete types for the ILTC -> T_Retention converter.</param>
        protected virtual void RegisterLTCDataToBTAModelConverter(IIocService iocService, string key, params Type[] types)
        {
            // register the LTC converter.
            iocService.RegisterSingletonType(typeof(IConverter<DataModel.LTCType, T_Retention>), key: key, decorateDelegate: true,
                concreteImplementations: types);
        }

        /// <summary>
        /// The same BTAIntegration LTCConverter also serves the reverse mapping registered next.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfLTCDataToBTAModelConverter()
        {
            // the concrete types of the LTC converter.
            Type[] concreteTypes = new Type[] { typeof(BTAIntegration.Converters.LTCConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the T_Retention to ILTC converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterLTCBTAToDataModelConverter(IIocService iocService)
        {
            // Registers the T_Retention to LTC type converter under a null key.
            RegisterLTCBTAToDataModelConverter(iocService, null, GetConcreteTypesOfLTCBTAToDataModelConverter());
        }

        /// <summary>
        /// Registers the T_Retention to ILTC converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="types">The concrete types for the T_Retention -> ILTC converter.</param>
        protected virtual void RegisterLTCBTAToDataModelConverter(IIocService iocService, string key, params Type[] types)
        {
            // register the LTC converter.
            iocService.RegisterSingletonType(typeof(IConverter<T_Retention, DataModel.LTCType>), key: key, decorateDelegate: true,
                concreteImplementations: types);
        }

        /// <summary>
        /// The same class as the forward LTC mapping.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfLTCBTAToDataModelConverter()
        {
            // the concrete types of the LTC converter.
            Type[] concreteTypes = new Type[] { typeof(BTAIntegration.Converters.LTCConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the BTAProgram to IEnumerable of IAiring converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterBTAProgramToAiringsConverter(IIocService iocService)
        {
            // RegisterSearchConverters registers this after the program converter.
            RegisterBTAProgramToAiringsConverter(iocService, null, GetConcreteInstanceOfBTAProgramToAiringsConverter());
        }

        /// <summary>
        /// Registers the BTAProgram to IEnumerable of IAiring converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteInstance">The concrete instance for the  converter.</param>
        protected virtual void RegisterBTAProgramToAiringsConverter(IIocService iocService, string key, IConverter<T_Program, IEnumerable<IAiring>> concreteInstance)
        {
            // An already built instance is registered rather than a type, so the container does
            // not construct it. The lazy wrapper above decides when the real converter gets built.
            iocService.RegisterInstance(concreteInstance, key: key, decorateDelegate: true);
        }

        /// <summary>
        /// The lambda defers every Resolve until the first Convert call. Because of that, the
        /// T_Program to IAiringDataModel converter, the IAiringDataModel to IAiring converter and
        /// the server provider only have to exist by first use, not at registration time. The
        /// lambda resolves through the IocService field, not the iocService argument, so it always
        /// uses the container given to the constructor.
        /// </summary>
        protected virtual IConverter<T_Program, IEnumerable<IAiring>> GetConcreteInstanceOfBTAProgramToAiringsConverter()
        {
            // the lazily created instance of the converter.
            var concreteInstance = new LazyConverter<T_Program, IEnumerable<IAiring>>(() => new BTAProgramToAiringsConverter(IocService.Resolve<IConverter<T_Program, IEnumerable<IAiringDataModel>>>(key: null, decorateDelegate: true),
                                                                                                                             IocService.Resolve<IConverter<IAiringDataModel, IAiring>>(key: null, decorateDelegate: true),
                                                                                                                             IocService.Resolve<IValueProvider<ServerType, Server>>(key: null, decorateDelegate: false)));

            // return the result.
            return concreteInstance;
        }

        /// <summary>
        /// Registers the BTAProgram to IEnumerable of IAiringDataModel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        protected virtual void RegisterBTAProgramToAiringDataModelsConverter(IIocService iocService)
        {
            // The lazy BTA program to airings converter resolves this registration on its first
            // use.
            RegisterBTAProgramToAiringDataModelsConverter(iocService, null, GetConcreteTypesOfBTAProgramToAiringDataModelsConverter());
        }

        /// <summary>
        /// Registers the BTAProgram to IEnumerable of IAiringDataModel converter.
        /// </summary>
        /// <param name="iocService">The Ioc Service used to register conversion.</param>
        /// <param name="key">The registration key.</param>
        /// <param name="concreteTypes">The concrete types for the BTAProgram -> IAiringDataModel converter.</param>
        protected virtual void RegisterBTAProgramToAiringDataModelsConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered with RegisterType, not as a singleton.
            iocService.RegisterType<IConverter<T_Program, IEnumerable<IAiringDataModel>>>(key: key, decorateDelegate: true,
                concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// The default is the BTAIntegration AiringConverter.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfBTAProgramToAiringDataModelsConverter()
        {
            // the concrete types of the airing converter.
            Type[] concreteTypes = new Type[] { typeof(BTAIntegration.Converters.AiringConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the program converter.
        /// </summary>
        /// <param name="iocService">The IOC service used to register the program converter.</param>
        protected virtual void RegisterProgramConverter(IIocService iocService)
        {
            // Initialize reaches this through RegisterSearchConverters, which runs after the BTA
            // converters are registered. See GetConcreteInstanceOfProgramConverter for why that
            // order matters.
            RegisterProgramConverter(iocService, null, GetConcreteInstanceOfProgramConverter());
        }

        /// <summary>
        /// Registers the given program converter instance rather than a type.
        /// </summary>
        protected virtual void RegisterProgramConverter(IIocService iocService, string key, IConverter<ProgramDetailv2, IProgramDataModel> concreteInstance)
        {
            // The instance comes from ConverterFactory and is registered as is. Overriding
            // GetConcreteInstanceOfProgramConverter is how a different program converter gets
            // supplied.
            iocService.RegisterInstance(concreteInstance, key: key, decorateDelegate: true);
        }

        /// <summary>
        /// ConverterFactory.ProgramConverter is read when this method runs, not later. Initialize
        /// calls RegisterSearchConverters after RegisterDataBTAConverters, which is where
        /// ConverterFactory.Initialize runs, so the factory is already set up by then. Moving
        /// search registration before the BTA step would capture the property before the factory
        /// has been initialized.
        /// </summary>
        protected virtual IConverter<ProgramDetailv2, IProgramDataModel> GetConcreteInstanceOfProgramConverter()
        {
            // the concrete instance of the program converter.
            IConverter<ProgramDetailv2, IProgramDataModel> concreteInstance = ConverterFactory.ProgramConverter;

            // return the result.
            return concreteInstance;
        }

        /// <summary>
        /// Wraps a factory so the real converter is created on first Convert rather than when it is
        /// registered. After that first successful creation, the same instance is reused for every
        /// later call.
        /// </summary>
        private class LazyConverter<TInput, TOutput> : IConverter<TInput, TOutput>
        {
            private Func<IConverter<TInput, TOutput>> ConverterFunction;

            private IConverter<TInput, TOutput> _Converter;
            protected virtual IConverter<TInput, TOutput> Converter
            {
                get
                {
                    // If the factory throws, _Converter stays null, so the next Convert calls the
                    // factory again instead of caching the failure. If the factory returns null,
                    // the next call also retries, and this call fails when Convert is invoked on
                    // the null result.
                    if (_Converter == null)
                    {
                        _Converter = ConverterFunction();
                    }
                    return _Converter;
                }
            }

            public LazyConverter(Func<IConverter<TInput, TOutput>> converterFunction)
            {
                // The factory is required up front, so a missing factory fails at registration
                // rather than at the first conversion.
                ConverterFunction = converterFunction ?? throw new ArgumentNullException(nameof(converterFunction));
            }

            /// <summary>
            /// This is an explicit interface implementation, so Convert can only be reached through
            /// an IConverter&lt;TInput, TOutput&gt; reference, which is how the container hands it
            /// out.
            /// </summary>
            TOutput IConverter<TInput, TOutput>.Convert(TInput source) => Converter.Convert(source);
        }

        /// <summary>
        /// Registers the persistence database converters.
        /// </summary>
        /// <param name="iocService">The IOC service used to register converters.</param>
        protected virtual void RegisterPersistenceConverters(IIocService iocService)
        {
            // These four calls are the first step of Initialize. Each call maps a different
            // account type to and from a string.
            RegisterBTAAccountToStringConverters(iocService);
            // The data model account string mapping.
            RegisterDataAccountToStringConverters(iocService);
            // The concrete domain Account class, as opposed to the IAccount interface below.
            RegisterDomainAccountToStringConverters(iocService);
            // The DomainModel.IAccount interface mapping.
            RegisterAccountToStringConverters(iocService);
        }

        /// <summary>
        /// Registers the BTA Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register BTA Account To String and String To Account converters.</param>
        protected virtual void RegisterBTAAccountToStringConverters(IIocService iocService)
        {
            // Registers the BTA account string converters under a null key.
            RegisterBTAAccountToStringConverters(iocService, null, GetConcreteTypesOfBTAAccountToStringConverter());
        }

        /// <summary>
        /// Registers the BTA Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register BTA Account To String and String To Account converters.</param>
        /// <param name="key">The key that is used to register converter.</param>
        /// <param name="concreteTypes">The converter reference for BTA Account To String and String To Account converters.</param>
        protected virtual void RegisterBTAAccountToStringConverters(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // One concrete type is registered for both directions of the BTA account string
            // mapping.
            iocService.RegisterSingletonType<
                        IConverter<Bellelin.TV.BTAIntegration.Model.Account, string>,
                        IConverter<string, Bellelin.TV.BTAIntegration.Model.Account>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concreate types for BTA Account To String and String To Account converters.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfBTAAccountToStringConverter()
        {
            // the concrete types of the BTA Account To String and String To Account converters.
            Type[] concreteTypes = new Type[] { typeof(BTAAccountToStringConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Data Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Data Account To String and String To Account converters.</param>
        protected virtual void RegisterDataAccountToStringConverters(IIocService iocService)
        {
            // Registers the data account string converters under a null key.
            RegisterDataAccountToStringConverters(iocService, null, GetConcreteTypesOfDataAccountToStringConverter());
        }

        /// <summary>
        /// Registers the Data Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Data Account To String and String To Account converters.</param>
        /// <param name="key">The key that is used to register converter.</param>
        /// <param name="concreteTypes">The converter reference for Data Account To String and String To Account converters.</param>
        protected virtual void RegisterDataAccountToStringConverters(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Both directions of the data model account string mapping.
            iocService.RegisterSingletonType<
                        IConverter<DataModel.IAccount, string>,
                        IConverter<string, DataModel.IAccount>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concreate types for Data Account To String and String To Account converters.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfDataAccountToStringConverter()
        {
            // the concrete types of the Data Account To String and String To Account converters.
            Type[] concreteTypes = new Type[] { typeof(DataAccountToStringConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Domain Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Domain Account To String and String To Account converters.</param>
        protected virtual void RegisterDomainAccountToStringConverters(IIocService iocService)
        {
            // Registers the domain account string converters under a null key.
            RegisterDomainAccountToStringConverters(iocService, null, GetConcreteTypesOfDomainAccountToStringConverter());
        }

        /// <summary>
        /// Registers the Domain Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Domain Account To String and String To Account converters.</param>
        /// <param name="key">The key that is used to register converter.</param>
        /// <param name="concreteTypes">The converter reference for Domain Account To String and String To Account converters.</param>
        protected virtual void RegisterDomainAccountToStringConverters(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // This maps the concrete DomainModel.Account class, not IAccount.
            iocService.RegisterSingletonType<
                        IConverter<Bellelin.TV.DomainModel.Account, string>,
                        IConverter<string, Bellelin.TV.DomainModel.Account>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concreate types for Domain Account To String and String To Account converters.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfDomainAccountToStringConverter()
        {
            // the concrete types of the Domain Account To String and String To Account converters.
            Type[] concreteTypes = new Type[] { typeof(DomainAccountToStringConverter) };

            // return the result.
            return concreteTypes;
        }

        /// <summary>
        /// Registers the Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Account To String and String To Account converters.</param>
        protected virtual void RegisterAccountToStringConverters(IIocService iocService)
        {
            // Registers the IAccount string converters under a null key.
            RegisterAccountToStringConverters(iocService, null, GetConcreteTypesOfAccountToStringConverter());
        }

        /// <summary>
        /// Registers the Account To String and String To Account converters.
        /// </summary>
        /// <param name="iocService">The IOC Service used to register Account To String and String To Account converters.</param>
        /// <param name="key">The key that is used to register converter.</param>
        /// <param name="concreteTypes">The converter reference for Account To String and String To Account converters.</param>
        protected virtual void RegisterAccountToStringConverters(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Both directions of the DomainModel.IAccount string mapping.
            iocService.RegisterSingletonType<
                        IConverter<DomainModel.IAccount, string>,
                        IConverter<string, DomainModel.IAccount>>(key: key, decorateDelegate: true, concreteImplementations: concreteTypes);
        }

        /// <summary>
        /// Gets the concreate types for Account To String and String To Account converters.
        /// </summary>
        /// <returns>Type array</returns>
        protected virtual Type[] GetConcreteTypesOfAccountToStringConverter()
        {
            // the concrete types of the Account To String and String To Account converters.
            Type[] concreteTypes = new Type[] { typeof(AccountToStringConverter) };

            // return the result.
            return concreteTypes;
        }
    }
}
