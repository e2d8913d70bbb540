/*
 * Registers the application's converters between layers (persistence strings, the BTA model, data
 * model, domain model, messages, player, Google Cast, search and data collection) in the
 * IIoCService given to the constructor, with one interface key per conversion direction.
 * Initialize runs nine registration groups in a fixed order. Most registrations hand over a
 * factory delegate without invoking it, so a converter is built only when the container calls its
 * factory, and that factory then resolves its own dependencies from the same container. Lazy
 * fields back converters shared by several keys. Nearly every step is protected virtual, so a
 * subclass can replace one converter or a whole group.
 */
using Selberio.Core;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using Bellelin.DeviceManagement;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.Player.API.Player;
using Bellelin.TV.Application.ContextMappers.LineNumberMapping;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Converters.AppRating;
using Bellelin.TV.Application.Converters.DataCollection;
using Bellelin.TV.Application.Converters.Player;
using Bellelin.TV.Application.Converters.UserProfile;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Models.Converters;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.ContextMapping.VODCatalogToDomainModel;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Messages.Model;
// using Bellelin.TV.Model.BEP.Behaviors; (names no namespace)
// using Bellelin.TV.Model.BEP.Entities; (names no namespace)
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.Player.Players;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.Search.API;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Account = Bellelin.TV.DomainModel.Account;
using Airing = Bellelin.TV.Messages.Model.Airing;
using ContentItem = Bellelin.TV.DataModel.IContentItem;
using DeviceType = Bellelin.DeviceManagement.DeviceType;
using DrmProtocol = Bellelin.Player.API.Player.DrmProtocol;
using Error = Bellelin.TV.DataModel.Error;
using IChannel = Bellelin.TV.DomainModel.IChannel;
// using IMediaStreamService = Bellelin.TV.Model.BEP.MediaStreaming.IMediaStreamService; (names no namespace; unused)
using IPlayableItem = Bellelin.Player.API.IPlayableItem;
using ISubscription = Bellelin.TV.DataModel.ISubscription;
using ISystemInformation = Bellelin.DeviceManagement.ISystemInformation;
using IUser = Bellelin.TV.DomainModel.IUser;
using Language = Selberio.Core.Language;
using LTCConverter = Bellelin.TV.DomainModel.Converters.LTCConverter;
using OSType = Bellelin.DeviceManagement.OSType;
using Price = Bellelin.BTA.Model.Price;
using Quality = Bellelin.TV.Messages.Model.Quality;
using SearchLanguage = Bellelin.TV.Search.API.Language;
using Segment = Bellelin.TV.VODCatalog.API.Segment;
using StreamingConfiguration = Bellelin.Player.API.Player.StreamingConfiguration;
using StreamingProtocol = Bellelin.Player.API.Player.StreamingProtocol;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using ChannelConverter = Bellelin.TV.Application.Converters.ChannelConverter;
using ChannelTypeConverter = Bellelin.TV.Application.Converters.ChannelTypeConverter;
using ConsentConverter = Bellelin.TV.Application.Converters.ConsentConverter;
using DeviceConverter = Bellelin.TV.Application.Converters.DeviceConverter;
using RecordingConverter = Bellelin.TV.Application.Converters.RecordingConverter;
using VODConverter = Bellelin.TV.Application.Converters.VODConverter;
using ParentalRatingConverter = Bellelin.TV.DomainModel.Converters.ParentalRatingConverter;
using ProgramConverter = Bellelin.TV.DomainModel.Converters.ProgramConverter;
using SubscriptionConverter = Bellelin.TV.DomainModel.Converters.SubscriptionConverter;
using StreamingSessionConverter = Bellelin.TV.DomainModelServices.Converters.StreamingSessionConverter;
using BannerConverter = Bellelin.TV.Application.Converters.BannerConverter;
using ErrorConverter = Bellelin.TV.DomainModel.Converters.ErrorConverter;
using AccountConverter = Bellelin.TV.DomainModel.Converters.AccountConverter;
using ChannelSubTypeConverter = Bellelin.TV.DomainModel.Converters.ChannelSubTypeConverter;
using ContentTypeConverter = Bellelin.TV.DomainModelServices.Converters.ContentTypeConverter;
using ConverterFactory = Bellelin.TV.BTAIntegration.Converters.ConverterFactory;
using Server = Bellelin.TV.BTAIntegration.Model.Server;
using ClientProfile = Bellelin.TV.BTAIntegration.Model.ClientProfile;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using NetworkLocation = Bellelin.BTA.Model.NetworkLocation;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Program = Bellelin.TV.Messages.Model.Program;
using Recording = Bellelin.TV.Messages.Model.Recording;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;
using StreamingSession = Bellelin.TV.Messages.Model.StreamingSession;

namespace Bellelin.TV.Application
{
    using Bellelin.Core.Conversion; // IConverter: the Conversion one, not the obsolete Bellelin.Core one

    ///<summary>
    /// Initializes all generic converters between different layers.
    ///</summary>
    public class ConvertersInitializer
    {
        /// <summary>
        /// Lazy holders for converters that serve more than one interface key, or that another
        /// factory wraps directly. Every registration lambda or getter for such a converter reads
        /// Value, so all keys backed by one field get the instance that field creates. Fields built
        /// with the parameterless Lazy constructor create their converter through its public
        /// parameterless constructor; the others call a Create method below. A Create method must
        /// not reach Value of its own field again, directly or through the container, because Lazy
        /// throws InvalidOperationException on that recursion.
        /// </summary>
        private readonly Lazy<BTAAccountToStringConverter> _BTAAccountToStringConverter;
        private readonly Lazy<DataAccountToStringConverter> _DataAccountToStringConverter;
        private readonly Lazy<DomainAccountToStringConverter> _DomainAccountToStringConverter;
        private readonly Lazy<AccountToStringConverter> _AccountToStringConverter;
        private readonly Lazy<ChannelTypeConverter> _ChannelTypeConverter;
        private readonly Lazy<ConsentConverter> _ConsentConverter;
        private readonly Lazy<RankConverter> _RankConverter;
        private readonly Lazy<ProgramConverter> _ProgramConverter;
        private readonly Lazy<ChannelConverter> _ChannelConverter;
        private readonly Lazy<LTCConverter> _LTCConverter;
        private readonly Lazy<RecordingConverter> _RecordingConverter;
        /// <summary>
        /// Serves the data-to-domain recording key. Its factory wraps _RecordingConverter.Value
        /// directly rather than resolving it, so both recording directions end at the one
        /// RecordingConverter instance of this initializer.
        /// </summary>
        private readonly Lazy<RecordingDataModelToPersistentLastViewDomainModelConverter> _RecordingDataModelToPersistentLastViewDomainModelConverter;
        private readonly Lazy<SeriesDetailConverter> _SeriesDetailConverter;
        private readonly Lazy<DeviceConverter> _DeviceConverter;
        private readonly Lazy<VODConverter> _VODConverter;
        /// <summary>
        /// Middle link of the VOD chain. Reading _VODVariantToDomainModelVODConverter.Value first
        /// creates this wrapper, whose factory reads _VODConverter.Value, so the plain VODConverter
        /// is created first and the variant wrapper last.
        /// </summary>
        private readonly Lazy<VODDataModelToPersistentLastViewDomainModelConverter> _VODDataModelToPersistentLastViewDomainModelConverter;
        private readonly Lazy<VODVariantToDomainModelVODConverter> _VODVariantToDomainModelVODConverter;
        private readonly Lazy<UserConverter> _UserConverter;
        private readonly Lazy<StreamingSessionConverter> _StreamingSessionConverter;
        /// <summary>
        /// One instance serves both the list-to-string and string-to-list streaming session keys,
        /// so both directions of the JSON form use the same object.
        /// </summary>
        private readonly Lazy<StreamingSessionListToJsonStringConverter> _StreamingSessionListToJsonStringConverter;
        private readonly Lazy<SubscriptionConverter> _SubscriptionConverter;
        private readonly Lazy<PauseTypeConverter> _PauseTypeConverter;
        private readonly Lazy<DomainRecordingToMessageRecordingConverter> _DomainRecordingToMessageRecordingConverter;
        private readonly Lazy<DomainSeriesDetailToMessageDetailConverter> _DomainSeriesDetailToMessageDetailConverter;
        /// <summary>
        /// Created through its parameterless constructor and handed to the container by a protected
        /// virtual getter, which an override can replace without touching this field.
        /// </summary>
        private readonly Lazy<LineNumberToStringBidirectionalConverter> _LineNumberToStringBidirectionalConverter;
        /// <summary>
        /// Filled from a static ConverterFactory property rather than a constructor call; see
        /// CreateMovieToVodVariantConverterInstance.
        /// </summary>
        private readonly Lazy<MovieToVODVariantConverter> _MovieToVodVariantConverter;

        /// <summary>
        /// The container every factory below resolves from when it does not take a container
        /// parameter. It is getter-only, so it keeps the constructor argument for the life of the
        /// object, and those factories use it even when a Register method was handed a different
        /// IIoCService.
        /// </summary>
        protected IIoCService IocService { get; }

        /// <summary>
        /// Only stores the container and sets up the Lazy holders. Nothing is resolved or
        /// registered here, so the container may still be empty when the object is built;
        /// registration happens in Initialize and construction of converters later still.
        /// </summary>
        public ConvertersInitializer(IIoCService iocService)
        {
            // A null container fails at once with ArgumentNullException, rather than later inside
            // a factory where the cause would be harder to trace.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            // The parameterless Lazy constructor builds BTAAccountToStringConverter through its
            // own parameterless constructor on the first Value, in Lazy's default thread-safe
            // mode, where the value is created at most once even when several threads read Value
            // together.
            _BTAAccountToStringConverter = new Lazy<BTAAccountToStringConverter>();
            // Method-group factories such as this one run on the first Value, which happens when
            // the container first invokes the matching getter. The dependencies they resolve
            // therefore need to be registered only by then, not when this constructor runs.
            _DataAccountToStringConverter = new Lazy<DataAccountToStringConverter>(CreateDataAccountToStringConverterInstance);
            _DomainAccountToStringConverter = new Lazy<DomainAccountToStringConverter>(CreateDomainAccountToStringConverterInstance);
            _AccountToStringConverter = new Lazy<AccountToStringConverter>(CreateAccountToStringConverterInstance);
            _ChannelTypeConverter = new Lazy<ChannelTypeConverter>();
            _ConsentConverter = new Lazy<ConsentConverter>();
            _RankConverter = new Lazy<RankConverter>();
            _ProgramConverter = new Lazy<ProgramConverter>(CreateProgramConverterInstance);
            _ChannelConverter = new Lazy<ChannelConverter>(CreateChannelConverterInstance);
            _LTCConverter = new Lazy<LTCConverter>();
            _RecordingConverter = new Lazy<RecordingConverter>(CreateRecordingConverterInstance);
            _RecordingDataModelToPersistentLastViewDomainModelConverter = new Lazy<RecordingDataModelToPersistentLastViewDomainModelConverter>(CreateRecordingDataModelToPersistentLastViewDomainModelConverter);
            _SeriesDetailConverter = new Lazy<SeriesDetailConverter>(CreateSeriesDetailConverterInstance);
            _DeviceConverter = new Lazy<DeviceConverter>(CreateDeviceConverterInstance);
            _VODConverter = new Lazy<VODConverter>(CreateVODConverterInstance);
            _VODDataModelToPersistentLastViewDomainModelConverter = new Lazy<VODDataModelToPersistentLastViewDomainModelConverter>(CreateVODDataModelToPersistentLastViewDomainModelConverterInstance);
            _VODVariantToDomainModelVODConverter = new Lazy<VODVariantToDomainModelVODConverter>(CreateVODVariantToDomainModelVODConverterInstance);
            _UserConverter = new Lazy<UserConverter>();
            _StreamingSessionConverter = new Lazy<StreamingSessionConverter>(CreateStreamingSessionConverterInstance);
            _StreamingSessionListToJsonStringConverter = new Lazy<StreamingSessionListToJsonStringConverter>();
            _SubscriptionConverter = new Lazy<SubscriptionConverter>(CreateSubscriptionConverterInstance);
            _PauseTypeConverter = new Lazy<PauseTypeConverter>();
            _DomainRecordingToMessageRecordingConverter = new Lazy<DomainRecordingToMessageRecordingConverter>();
            _DomainSeriesDetailToMessageDetailConverter = new Lazy<DomainSeriesDetailToMessageDetailConverter>(); 
            _LineNumberToStringBidirectionalConverter = new Lazy<LineNumberToStringBidirectionalConverter>();
            // CreateMovieToVodVariantConverterInstance reads the static ConverterFactory property
            // only on the first Value. That happens when the container invokes the registration
            // lambda, which is after Initialize has passed through RegisterDataBTAConverters and
            // its ConverterFactory.Initialize call.
            _MovieToVodVariantConverter=new Lazy<MovieToVODVariantConverter>(CreateMovieToVodVariantConverterInstance);
        }

        #region Initialize


        /// <summary>
        /// Runs the groups in a fixed order. Because most groups only register delegates, the order
        /// matters mainly where a step resolves from the container while registering:
        /// RegisterDataBTAConverters does, so each key it resolves must already be registered,
        /// either earlier in that group or outside this class before Initialize is called.
        /// </summary>
        public virtual void Initialize()
        {
            // Each group gets this same container, which is also what IocService returns.
            // Factories that use the parameter and factories that use the property therefore agree
            // when they are reached through Initialize.
            var iocService = IocService;

            RegisterPersistenceConverters(iocService);
            RegisterDataBTAConverters(iocService);
            RegisterDomainDataConverters(iocService);
            RegisterMessageConverters(iocService);
            RegisterPlayerConverters(iocService);
            RegisterSearchConverters(iocService);
            RegisterAPIConverters(iocService);
            RegisterDataCollectionConverters(iocService);
            RegisterLineNumberConverters(iocService);
        }

        /// <summary>
        /// Registers the two mappers to LineNumber. Both defaults return a static Instance property
        /// instead of constructing an object.
        /// </summary>
        protected virtual void RegisterLineNumberConverters(IIoCService ioc)
        {
            RegisterUserProfileToLineNumberConverter(ioc);
            RegisterAccountAndBepSupportFlagToLineNumberConverter(ioc);
        }

        private void RegisterAccountAndBepSupportFlagToLineNumberConverter(IIoCService ioc)
        {
            // The key's input is exactly Tuple<DataModel.IAccount, bool>. A caller must build that
            // tuple type to resolve this converter; a ValueTuple, or a tuple over the domain
            // account, is a different key and is not registered here.
            ioc.RegisterSingleton<IConverter<Tuple<DataModel.IAccount, bool>, LineNumber>>
            (CreateConcreteInstanceOfAccountAndBepSupportFlagToLineNumberConverter);
        }

        /// <summary>
        /// Override to supply another mapper. The default hands the container the mapper's static
        /// Instance property and builds nothing.
        /// </summary>
        protected virtual IConverter<Tuple<DataModel.IAccount, bool>, LineNumber> CreateConcreteInstanceOfAccountAndBepSupportFlagToLineNumberConverter()
        {
            return AccountAndBEPSupportFlagToLineNumberContextMapper.Instance;
        }

        private void RegisterUserProfileToLineNumberConverter(IIoCService ioc)
        {
            // Maps a UserProfile from the OTT namespace to a LineNumber. The full namespace path
            // picks that type out of the several UserProfile namespaces imported above.
            ioc.RegisterSingleton<IConverter<UserProfile.OTT.UserProfile, LineNumber>>(CreateConcreteInstanceOfUserProfileToLineNumberConverter);
        }

        protected virtual IConverter<UserProfile.OTT.UserProfile, LineNumber> CreateConcreteInstanceOfUserProfileToLineNumberConverter()
        {
            return UserProfileToLineNumberContextMapper.Instance;
        }

        /// <summary>
        /// Registers converters between the domain model and the data model, mostly as pairs for
        /// both directions. No call in this method resolves from the container while registering;
        /// every entry is a lambda or a method group. The order of calls within it is therefore
        /// free, because each dependency is looked up only when the container later invokes the
        /// factory.
        /// </summary>
        protected virtual void RegisterDomainDataConverters(IIoCService iocService)
        {
            RegisterDomainDataParentalRatingConverters(iocService);

            // Replay type, device type and NPVR type are each registered as two separate keys, one
            // per direction. The subclass hooks for the two directions are independent, so
            // overriding one leaves the other at its default.
            RegisterDomainDataReplayTypeConverters(iocService);
            RegisterDataDomainReplayTypeConverters(iocService);

            RegisterDomainDataDeviceTypeConverters(iocService);
            RegisterDataDomainDeviceTypeConverters(iocService);

            RegisterDomainDataNPVRTypeConverters(iocService);
            RegisterDataDomainNPVRTypeConverters(iocService);

            RegisterDomainDataChannelTypeConverters(iocService);
            RegisterDomainDataChannelSubTypeConverters(iocService);

            RegisterDomainDataConsentConverters(iocService);

            RegisterDomainDataRankConverters(iocService);
            RegisterDomainDataProgramConverters(iocService);
            RegisterDataToDomainAiringConverter(iocService);
            RegisterDomainToDataAiringConverter(iocService);

            RegisterDomainDataChannelConverters(iocService);

            RegisterDomainDataLTCTypeConverters(iocService);

            RegisterDomainToDataRecordingConverter(iocService);
            RegisterDataToDomainRecordingConverter(iocService);

            RegisterDomainDataSeriesDetailConverters(iocService);

            RegisterDomainDataDeviceConverters(iocService);

            RegisterDomainDataVodConverters(iocService);

            RegisterDomainDataAccountConverters(iocService);
            RegisterDataDomainErrorConverters(iocService);
            RegisterDomainDataUserConverters(iocService);

            RegisterDomainDataStreamingSessionConverters(iocService);

            RegisterDomainDataSubscriptionConverters(iocService);
            RegisterDataDomainSubscriptionConverters(iocService);

            RegisterDomainDataPauseTypeConverters(iocService);
            RegisterDataDomainPauseTypeConverters(iocService);

            RegisterAppRatingConverters(iocService);

            RegisterSessionBasedDeviceToBTADeviceInfoConverter(iocService);
            RegisterSessionBasedDeviceToDocRegisterDeviceConverter(iocService);
            // The MIME type and DRM system converters the session based device service resolves.
            iocService.RegisterSingleton<IBidirectionalConverter<List<MIMEType>, ICollection<Bellelin.TV.DataModel.MimeType>>>(() => Bellelin.TV.BTAIntegration.Converters.ConverterFactory.MimeTypeConverter);
            iocService.RegisterSingleton<IBidirectionalConverter<Bellelin.TV.DataModel.DrmSystemExternalInstanceType, DRMSystemExternalId>>(() => Bellelin.TV.BTAIntegration.Converters.ConverterFactory.DrmSystemExternalTypeConverter);
            // Resolved by the session-based player side to turn a player device into the
            // session-based device that the two registrations above accept as input.
            RegisterDeviceToSessionBasedDeviceConverter(iocService);

            RegisterContentItemConverters(iocService);
            RegisterContentTypeConverters(iocService);
            RegisterAccessPointConverter(iocService);
            RegisterSwimLaneConverter(iocService);
            RegisterBannerConverter(iocService);
            RegisterDomainDataStreamingConfigurationConverter(iocService);
            RegisterDomainDataDrmProtocolConverter(iocService);
            RegisterDomainDataStreamingProtocolConverter(iocService);
        }

        /// <summary>
        /// Registers the converters used by the API layer, which by default is only the rental item
        /// to price conversion.
        /// </summary>
        protected virtual void RegisterAPIConverters(IIoCService iocService)
        {
            RegisterRentalItemToPriceConverter(iocService);
        }

        protected virtual void RegisterRentalItemToPriceConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<T_RentalItem, Price>>(GetConcreteInstanceForRentalItemToPriceConverter);
        }

        /// <summary>
        /// Returns a new RentConverter on each invocation; override to supply another converter for
        /// T_RentalItem to the BTA Price type picked by the alias.
        /// </summary>
        protected virtual IConverter<T_RentalItem, Price> GetConcreteInstanceForRentalItemToPriceConverter()
        {
            return new RentConverter();
        }

        protected virtual void RegisterBannerConverter(IIoCService iocService)
        {
            // Banner data models become banner swim lane items. The converter takes no
            // dependencies, so its factory is a plain constructor call.
            iocService.RegisterSingleton<IConverter<BannerDataModel, BannerSwimLaneItem>>(
                GetConcreteInstanceOfIBannerConverter);
        }

        protected virtual IConverter<BannerDataModel, BannerSwimLaneItem> GetConcreteInstanceOfIBannerConverter()
        {
            return new BannerConverter();
        }

        protected virtual void RegisterDomainDataStreamingConfigurationConverter(IIoCService iocService)
        {
            // Uses Register with a lambda that captures the iocService parameter, so this
            // converter resolves its two enum converters from the container passed in rather than
            // from IocService. Those enum keys are registered at the end of
            // RegisterDomainDataConverters, after this call. That order is fine because the lambda
            // runs only when the container invokes it.
            iocService.Register<IConverter<DomainModel.StreamingConfiguration, DataModel.StreamingConfiguration>>(() => GetConcreteInstanceOfDomainToDataStreamingConfigurationConverter(iocService));
        }

		/// <summary>
		/// Builds the domain-to-data streaming configuration converter from the domain-to-data
		/// streaming protocol and DRM protocol enum converters. The return type is the concrete
		/// class, so an override must return that class or a subclass of it.
		/// </summary>
		protected virtual DomainToDataStreamingConfigurationConverter GetConcreteInstanceOfDomainToDataStreamingConfigurationConverter(IIoCService ioc)
		{
			IConverter<DomainModel.EnumTypes.StreamingProtocol, DataModel.Enumeration.StreamingProtocol> streamingProtocolConverter = ioc.ResolveToInstance<IConverter<DomainModel.EnumTypes.StreamingProtocol, DataModel.Enumeration.StreamingProtocol>>();
			IConverter<DomainModel.EnumTypes.DrmProtocol, DataModel.Enumeration.DrmProtocol> drmProtocolConverter = ioc.ResolveToInstance<IConverter<DomainModel.EnumTypes.DrmProtocol, DataModel.Enumeration.DrmProtocol>>();
			return new DomainToDataStreamingConfigurationConverter(streamingProtocolConverter, drmProtocolConverter);
		}

        protected virtual void RegisterDomainDataDrmProtocolConverter(IIoCService iocService)
        {
            // One factory serves both directions, so DomainDataDrmProtocolConverter must implement
            // both IConverter interfaces; the compiler checks this when the method group is
            // converted to each key's factory delegate. Each key has its own registration, so the
            // container may invoke the factory once for each key.
            iocService.Register<IConverter<DomainModel.EnumTypes.DrmProtocol, DataModel.Enumeration.DrmProtocol>>(GetConcreteInstanceOfDomainToDataDrmProtocolConverter);
            iocService.Register<IConverter<DataModel.Enumeration.DrmProtocol, DomainModel.EnumTypes.DrmProtocol>>(GetConcreteInstanceOfDomainToDataDrmProtocolConverter);
        }

        protected virtual DomainDataDrmProtocolConverter GetConcreteInstanceOfDomainToDataDrmProtocolConverter()
        {
            return new DomainDataDrmProtocolConverter();
        }

        protected virtual void RegisterDomainDataStreamingProtocolConverter(IIoCService iocService)
        {
            // Same pattern as the DRM protocol pair: DomainDataStreamingProtocolConverter
            // implements both directions between the domain and data streaming protocol enums, and
            // each direction is its own key.
            iocService.Register<IConverter<DomainModel.EnumTypes.StreamingProtocol, DataModel.Enumeration.StreamingProtocol>>(GetConcreteInstanceOfDomainToDataStreamingProtocolConverter);
            iocService.Register<IConverter<DataModel.Enumeration.StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol>>(GetConcreteInstanceOfDomainToDataStreamingProtocolConverter);
        }

        protected virtual DomainDataStreamingProtocolConverter GetConcreteInstanceOfDomainToDataStreamingProtocolConverter()
        {
            return new DomainDataStreamingProtocolConverter();
        }

        protected virtual void RegisterAccessPointConverter(IIoCService iocService)
        {
            // Input is a Tuple of HubData and the Selberio.Core Language picked by the alias, and
            // output is a list of access points. The search module's Language is a different type
            // under the SearchLanguage alias and does not match this key.
            iocService.RegisterSingleton<IConverter<Tuple<HubData, Language>, IList<IAccessPoint>>>(
                GetConcreteInstanceOfIAccessPointConverter);
        }

        /// <summary>
        /// Resolves the swim lane converter registered just below, and a task-based server value
        /// provider that this class does not register, so that provider must come from elsewhere
        /// before this factory is first invoked. The swim lane converter is resolved rather than
        /// constructed here, so an override of GetConcreteInstanceOfISwimLaneConverter also changes
        /// what AccessPointConverter uses.
        /// </summary>
        protected virtual IConverter<Tuple<HubData, Language>, IList<IAccessPoint>> GetConcreteInstanceOfIAccessPointConverter()
        {
            var ioc = IocService;

            var converter = ioc.ResolveToInstance<IConverter<Tuple<SwimLaneData, AccessPointData, Language>, ISwimLane>>();
            var valueProvider = ioc.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ServerType, Server>>();
            return new AccessPointConverter(converter, valueProvider);
        }

        protected virtual void RegisterSwimLaneConverter(IIoCService iocService)
        {
            // Keyed by a three-part Tuple of swim lane data, access point data and language;
            // AccessPointConverter resolves exactly this key.
            iocService.RegisterSingleton<IConverter<Tuple<SwimLaneData, AccessPointData, Language>, ISwimLane>>(
                GetConcreteInstanceOfISwimLaneConverter);
        }

        protected virtual IConverter<Tuple<SwimLaneData, AccessPointData, Language>, ISwimLane> GetConcreteInstanceOfISwimLaneConverter()
        {
            return new SwimLaneConverter();
        }


        protected virtual void RegisterDataDomainErrorConverters(IIoCService iocService)
        {
            // Only the data-to-domain direction of Error is registered; the bare Error in the key
            // is the alias for Bellelin.TV.DataModel.Error. The method names speak of the other
            // direction, but the key converts data-model Error to DomainModel.Error.
            iocService.RegisterSingleton<IConverter<Error, DomainModel.Error>>(GetConcreteInstanceOfErrorDomainToDataModelConverter);
        }

        protected virtual IConverter<Error, DomainModel.Error> GetConcreteInstanceOfErrorDomainToDataModelConverter()
        {
            return new ErrorConverter();
        }

        protected virtual void RegisterDomainDataAccountConverters(IIoCService iocService)
        {
            // Converts the domain account interface to the data-model account interface. This key
            // is separate from the account-to-string keys in the persistence group, which use
            // their own classes.
            iocService.RegisterSingleton<IConverter<DomainModel.IAccount, DataModel.IAccount>>(GetConcreteInstanceOfAccountDataToDomainModelConverter);
        }

        protected virtual IConverter<DomainModel.IAccount, DataModel.IAccount> GetConcreteInstanceOfAccountDataToDomainModelConverter()
        {
            return new AccountConverter();
        }

        /// <summary>
        /// Registers four converters for app rating: account to rating user, OSType to platform,
        /// system information to app, and system information to the rating model's system
        /// information. ISystemInformation and OSType here are the DeviceManagement types picked by
        /// the aliases.
        /// </summary>
        protected virtual void RegisterAppRatingConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.IAccount, DomainModel.AppRating.IUser>>(
                GetAccountToUserConverterInstance);
            iocService.RegisterSingleton<IConverter<OSType, IPlatform>>(GetOSTypeToPlatformConverterInstance);
            iocService.RegisterSingleton<IConverter<ISystemInformation, IApp>>(GetSystemInformationToAppConverterInstance);
            iocService.RegisterSingleton<IConverter<ISystemInformation, DomainModel.AppRating.ISystemInformation>>(
            GetSystemInformationToSystemInformationConverter);
        }

        #region AppRating

        private IConverter<DomainModel.IAccount, DomainModel.AppRating.IUser> GetAccountToUserConverterInstance()
        {
            return new AccountToUserConverter();
        }

        private IConverter<OSType, IPlatform> GetOSTypeToPlatformConverterInstance()
        {
            return new OSTypeToPlatformConverter();
        }

        private IConverter<ISystemInformation, IApp> GetSystemInformationToAppConverterInstance()
        {
            // Also needs a string value provider from Bellelin.Core.Providers that this class does
            // not register; whichever registration supplies it decides the string the converter
            // receives.
            return new SystemInformationToAppConverter(IocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string>>());
        }

        private IConverter<ISystemInformation, DomainModel.AppRating.ISystemInformation> GetSystemInformationToSystemInformationConverter()
        {
            // Resolves the OSType-to-IPlatform converter through the container when invoked, so it
            // uses whatever is registered under that key then, including an override.
            return new SystemInformationToSystemInformationConverter(IocService.ResolveToInstance<IConverter<OSType,IPlatform>>());
        }

        #endregion

        #region Subscriptions

        /// <summary>
        /// The five domain-to-data keys, including the collection forms, all read
        /// _SubscriptionConverter.Value, so they share one SubscriptionConverter. That class must
        /// implement every one of these interfaces; adding a key here compiles only if it does.
        /// </summary>
        protected virtual void RegisterDomainDataSubscriptionConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DomainModel.ISubscription, ISubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IFeatureSubscription, DataModel.IFeatureSubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IContentSubscription, DataModel.IContentSubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<ICollection<DomainModel.ISubscription>, ICollection<ISubscription>>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<ICollection<DomainModel.IFeatureSubscription>, ICollection<DataModel.IFeatureSubscription>>>(() => _SubscriptionConverter.Value);
		}

	    /// <summary>
	    /// Resolves the LTC, replay type and NPVR converters in the data-to-domain direction only,
	    /// although the instance also serves the domain-to-data keys. It runs at most once per
	    /// initializer, on the first Value of _SubscriptionConverter; if it throws, Lazy keeps that
	    /// exception and rethrows it on later reads.
	    /// </summary>
	    private SubscriptionConverter CreateSubscriptionConverterInstance()
	    {
		    var ioc = IocService;
		    IConverter<DataModel.LTCType, DomainModel.LTCType> ltcConverter = ioc.ResolveToInstance<IConverter<DataModel.LTCType, DomainModel.LTCType>>();
		    IConverter<DataModel.EnumTypes.ReplayType, DomainModel.EnumTypes.ReplayType> replayTypeConverter = ioc.ResolveToInstance<IConverter<DataModel.EnumTypes.ReplayType, DomainModel.EnumTypes.ReplayType>>();
		    IConverter<DataModel.EnumTypes.NPVRType, DomainModel.EnumTypes.NPVRType> nPvrTypeConverter = ioc.ResolveToInstance<IConverter<DataModel.EnumTypes.NPVRType, DomainModel.EnumTypes.NPVRType>>();

		    return new SubscriptionConverter(ltcConverter, replayTypeConverter, nPvrTypeConverter);
	    }

		protected virtual void RegisterDomainDataReplayTypeConverters(IIoCService iocService)
		{
			// Both replay type directions use GetReplayTypeConverterInstance, which returns a new
			// ReplayTypeConverter each time it is invoked. The two keys are therefore not tied to
			// one shared object the way the Lazy-backed pairs are.
			iocService.RegisterSingleton<IConverter<DomainModel.EnumTypes.ReplayType, DataModel.EnumTypes.ReplayType>>(GetReplayTypeConverterInstance);
		}

        /// <summary>
        /// Private, so a subclass changes replay type conversion by overriding the two Register
        /// methods rather than this factory.
        /// </summary>
        private ReplayTypeConverter GetReplayTypeConverterInstance()
        {
            return new ReplayTypeConverter();
        }

        protected virtual void RegisterDataDomainReplayTypeConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DataModel.EnumTypes.ReplayType, DomainModel.EnumTypes.ReplayType>>(GetReplayTypeConverterInstance);
        }

        /// <summary>
        /// Device type directions use two separate protected getters that each build a
        /// DeviceTypeConverter, so either direction can be overridden alone. DeviceConverter
        /// resolves the data-to-domain one.
        /// </summary>
        protected virtual void RegisterDomainDataDeviceTypeConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DomainModel.EnumTypes.DeviceType, DataModel.EnumTypes.DeviceType>>(GetConcreteInstanceForDomainDataDeviceTypeConverters);
        }

        protected virtual IConverter<DomainModel.EnumTypes.DeviceType, DataModel.EnumTypes.DeviceType> GetConcreteInstanceForDomainDataDeviceTypeConverters()
        {
            return new DeviceTypeConverter();
        }

        protected virtual void RegisterDataDomainDeviceTypeConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType>>(GetConcreteInstanceForDataDomainDeviceTypeConverters);
        }

        protected virtual IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType> GetConcreteInstanceForDataDomainDeviceTypeConverters()
        {
            return new DeviceTypeConverter();
        }

        /// <summary>
        /// As with replay type, both NPVR directions use one private factory that returns a new
        /// NPVRTypeConverter per invocation.
        /// </summary>
        protected virtual void RegisterDomainDataNPVRTypeConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType>>(GetNPVRTypeConverterInstance);
        }

        protected virtual void RegisterDataDomainNPVRTypeConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DataModel.EnumTypes.NPVRType, DomainModel.EnumTypes.NPVRType>>(GetNPVRTypeConverterInstance);
		}

        private NPVRTypeConverter GetNPVRTypeConverterInstance()
        {
            return new NPVRTypeConverter();
        }

        /// <summary>
        /// Both pause type directions read _PauseTypeConverter.Value, so they share one
        /// PauseTypeConverter built through its parameterless constructor.
        /// </summary>
        protected virtual void RegisterDomainDataPauseTypeConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DomainModel.EnumTypes.PauseType, DataModel.EnumTypes.PauseType>>(() => _PauseTypeConverter.Value);
		}
        
        protected virtual void RegisterDataDomainPauseTypeConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<DataModel.EnumTypes.PauseType, DomainModel.EnumTypes.PauseType>>(() => _PauseTypeConverter.Value);
		}

		protected virtual void RegisterDataDomainSubscriptionConverters(IIoCService iocService)
		{
			// Mirrors the domain-to-data subscription keys and shares the same instance. A caller
			// converting in either direction therefore uses one converter, whose three enum
			// dependencies are fixed when it is first created.
			iocService.RegisterSingleton<IConverter<DataModel.ISubscription, DomainModel.ISubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IFeatureSubscription, DomainModel.IFeatureSubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IContentSubscription, DomainModel.IContentSubscription>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<ICollection<ISubscription>, ICollection<DomainModel.ISubscription>>>(() => _SubscriptionConverter.Value);
			iocService.RegisterSingleton<IConverter<ICollection<DataModel.IFeatureSubscription>, ICollection<DomainModel.IFeatureSubscription>>>(() => _SubscriptionConverter.Value);
		}

		#endregion

		/// <summary>
		/// Fourteen keys: the list-to-string pair shares _StreamingSessionListToJsonStringConverter
		/// and the other twelve share _StreamingSessionConverter. Recording and airing sessions are
		/// produced only from a Tuple of data-model session and domain channel. Channel, VOD and
		/// VOD variant sessions are produced from the bare data-model session, so callers must pick
		/// the key that matches the session kind.
		/// </summary>
		protected virtual void RegisterDomainDataStreamingSessionConverters(IIoCService iocService)
        {
			iocService.RegisterSingleton<IConverter<List<DomainModel.IStreamingSession>, string>>(() => _StreamingSessionListToJsonStringConverter.Value);
			iocService.RegisterSingleton<IConverter<string, List<DomainModel.IStreamingSession>>>(() => _StreamingSessionListToJsonStringConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IStreamingSession, DomainModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IRecordingStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, DomainModel.IRecordingStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IChannelStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IStreamingSession, DomainModel.IChannelStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IAiringStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, DomainModel.IAiringStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IVODStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IStreamingSession, DomainModel.IVODStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.IStreamingSession, DomainModel.IVODVariantStreamingSession>>(() => _StreamingSessionConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IVODVariantStreamingSession, DataModel.IStreamingSession>>(() => _StreamingSessionConverter.Value);
		}

		/// <summary>
		/// Resolves the data-to-domain recording, channel, airing and VOD converters. With the
		/// default registrations these are the last-viewed recording wrapper, _ChannelConverter,
		/// the three-layer airing converter and the last-viewed VOD wrapper, so the session
		/// converter sees the wrapped converters rather than the plain ones.
		/// </summary>
		private StreamingSessionConverter CreateStreamingSessionConverterInstance()
		{
			var ioc = IocService;
			IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> recordingDataConverter = ioc.ResolveToInstance<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>();
			IConverter<IChannelDataModel, IChannel> channelDataConverter = ioc.ResolveToInstance<IConverter<IChannelDataModel, IChannel>>();
			IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> airingDataConverter = ioc.ResolveToInstance<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>();
			IConverter<IVODDataModel, IVOD> vodDataConverter = ioc.ResolveToInstance<IConverter<IVODDataModel, IVOD>>();

			return new StreamingSessionConverter(recordingDataConverter, channelDataConverter, airingDataConverter, vodDataConverter);
		}

		/// <summary>
		/// Both user directions read _UserConverter.Value; IUser without a namespace is the domain
		/// interface picked by the alias.
		/// </summary>
		protected virtual void RegisterDomainDataUserConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IUser, DataModel.IUser>>(() => _UserConverter.Value);
            iocService.RegisterSingleton<IConverter<DataModel.IUser, IUser>>(() => _UserConverter.Value);
        }

        protected virtual void RegisterDomainDataVodConverters(IIoCService iocService)
        {
            // The VOD directions are different objects. Domain-to-data uses the plain
            // VODConverter, data-to-domain uses the last-viewed wrapper around that same
            // VODConverter, and VOD variant to domain uses a further wrapper around the
            // data-to-domain one.
            iocService.RegisterSingleton<IConverter<IVOD, IVODDataModel>>(() => _VODConverter.Value);
            iocService.RegisterSingleton<IConverter<IVODDataModel, IVOD>>(() => _VODDataModelToPersistentLastViewDomainModelConverter.Value);
            iocService.RegisterSingleton<IConverter<IVODVariant, IVOD>>(()=> _VODVariantToDomainModelVODConverter.Value);
            // Singleton key for the VOD data aggregation factory; built by
            // CreateIVODDataAggregationFactory when the container invokes it.
            iocService.RegisterSingleton<IVODDataAggregationFactory>(CreateIVODDataAggregationFactory);
            RegisterVODVariantToDataModelVODConverter(iocService);
        }

        /// <summary>
        /// Builds a two-layer factory. The inner VODDataAggregationFactory takes the time service
        /// and a price determination converter, and PersistentAwareVODDataAggregationFactory wraps
        /// it with last-viewed position storage and provider. None of these four dependencies is
        /// registered in this class.
        /// </summary>
        private IVODDataAggregationFactory CreateIVODDataAggregationFactory()
        {
            var ioc = IocService;

            var timeService = ioc.ResolveToInstance<ITimeService>();
            var priceConverter = ioc.ResolveToInstance<IConverter<T_PriceDeterminationResult, PriceDetermination>>();
            var innerVODDataAggregationFactory = new VODDataAggregationFactory(timeService, priceConverter);

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();

            return new PersistentAwareVODDataAggregationFactory(innerVODDataAggregationFactory, storage, provider);
        }

        /// <summary>
        /// Needs the data-to-domain parental rating converter, which is registered through Register
        /// with a factory that builds a new ParentalRatingConverter per invocation.
        /// </summary>
        private VODConverter CreateVODConverterInstance()
        {
            return new VODConverter(IocService.ResolveToInstance<IConverter<DataModel.ParentalRating, DomainModel.ParentalRating>>());
        }

        /// <summary>
        /// Reads _VODConverter.Value directly instead of resolving IConverter&lt;IVOD,
        /// IVODDataModel&gt;. The wrapper therefore wraps this initializer's own VODConverter
        /// regardless of what a subclass registers under that key.
        /// </summary>
        private VODDataModelToPersistentLastViewDomainModelConverter CreateVODDataModelToPersistentLastViewDomainModelConverterInstance()
        {
            var ioc = IocService;

            var innerConverter = _VODConverter.Value;
            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();

            return new VODDataModelToPersistentLastViewDomainModelConverter(innerConverter, storage, provider);
        }

        /// <summary>
        /// Likewise reads the data-to-domain wrapper field directly and adds its own last-viewed
        /// storage and provider. A variant conversion thus has two last-viewed layers over the
        /// plain VODConverter.
        /// </summary>
        private VODVariantToDomainModelVODConverter CreateVODVariantToDomainModelVODConverterInstance()
        {
            var ioc = IocService;

            var innerConverter = _VODDataModelToPersistentLastViewDomainModelConverter.Value;
            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();

            return new VODVariantToDomainModelVODConverter(innerConverter, storage, provider);
        }

        protected virtual void RegisterVODVariantToDataModelVODConverter (IIoCService iocService)
        {
            // VOD variant to data model is a separate key and converter from VOD variant to domain
            // model; this one has no dependencies.
            iocService.RegisterSingleton<IConverter<IVODVariant, DataModel.IVODDataModel>>(GetConcreteInstanceOfVODVariantToDataModelVODConverter);
        }

        protected virtual IConverter<IVODVariant, DataModel.IVODDataModel> GetConcreteInstanceOfVODVariantToDataModelVODConverter()
        {
            return new VODVariantToVODDataModelConverter();
        }

        /// <summary>
        /// Both device directions share _DeviceConverter, which maps between the domain device and
        /// the streaming device data model.
        /// </summary>
        protected virtual void RegisterDomainDataDeviceConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.IDevice, DataModel.IStreamingDeviceDataModel>>(() => _DeviceConverter.Value);
            iocService.RegisterSingleton<IConverter<DataModel.IStreamingDeviceDataModel, DomainModel.IDevice>>(() => _DeviceConverter.Value);
        }

        /// <summary>
        /// Resolves only the data-to-domain device type converter, even though the instance also
        /// serves the domain-to-data key.
        /// </summary>
        private DeviceConverter CreateDeviceConverterInstance()
        {
            return new DeviceConverter(IocService.ResolveToInstance<IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType>>());
        }

        protected virtual void RegisterDomainDataSeriesDetailConverters(IIoCService iocService)
        {
            // Three keys share one SeriesDetailConverter. The two data-to-domain keys differ in
            // their tuple's second part: a channel, or a collection of domain recordings.
            iocService.RegisterSingleton<IConverter<ISeriesDetail, ISeriesDetailDataModel>>(() => _SeriesDetailConverter.Value);
            iocService.RegisterSingleton<IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail>>(() => _SeriesDetailConverter.Value);
            iocService.RegisterSingleton<IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>>(() => _SeriesDetailConverter.Value);
        }

        /// <summary>
        /// Resolves airing converters in both directions, LTC converters in both directions,
        /// settings, time service and subscription manager. The last three are not registered in
        /// this class.
        /// </summary>
        private SeriesDetailConverter CreateSeriesDetailConverterInstance()
        {
            var ioc = IocService;

            var airingConverter = ioc.ResolveToInstance<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>();
            var destAiringConverter = ioc.ResolveToInstance<IConverter<IAiring, IAiringDataModel>>();
            var ltcConverter = ioc.ResolveToInstance<IConverter<DataModel.LTCType, DomainModel.LTCType>>();
            var destltcConverter = ioc.ResolveToInstance<IConverter<DomainModel.LTCType, DataModel.LTCType>>();
            var settings = ioc.ResolveToInstance<ISettingsProvider>();
            var timeService = ioc.ResolveToInstance<ITimeService>();
            var subManager = ioc.ResolveToInstance<ISubscriptionManager>();

            return new SeriesDetailConverter(airingConverter, destAiringConverter, ltcConverter, destltcConverter, settings, timeService, subManager);
        }

        protected virtual void RegisterDataToDomainRecordingConverter(IIoCService iocService)
        {
            // Data-to-domain recordings need a Tuple of recording data model and domain channel.
            // The lambda reads the Lazy field, so every resolution of this key gets the one
            // wrapped converter.
            iocService.RegisterSingleton<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>(
                () => _RecordingDataModelToPersistentLastViewDomainModelConverter.Value);
        }

        /// <summary>
        /// Builds the data-to-domain recording converter as nested layers around
        /// _RecordingConverter.Value. ProgressAwareRecordingToDomainModelConverter wraps it;
        /// RecordingStatusAwareRecordingToDomainModelConverter wraps that with the message
        /// recording and message series detail converters and the subscription manager; the
        /// outermost layer adds last-viewed storage and provider.
        /// </summary>
        private RecordingDataModelToPersistentLastViewDomainModelConverter CreateRecordingDataModelToPersistentLastViewDomainModelConverter()
        {
            var ioc = IocService;

            var subManager = ioc.ResolveToInstance<ISubscriptionManager>();
            // With the default registrations this resolves
            // _DomainRecordingToMessageRecordingConverter, which is built through its
            // parameterless constructor, so this resolve does not lead back into the recording
            // Lazy fields.
            var messageRecordingConverter = ioc.ResolveToInstance<IConverter<Recording, IRecording>>();
            var messageSeriesDetailConverter = ioc.ResolveToInstance<IConverter<SeriesDetail, ISeriesDetail>>();
            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();

            return new RecordingDataModelToPersistentLastViewDomainModelConverter(new RecordingStatusAwareRecordingToDomainModelConverter
            (
                new ProgressAwareRecordingToDomainModelConverter(_RecordingConverter.Value),
                messageRecordingConverter,
                messageSeriesDetailConverter,
                subManager
            ),
                storage,
                provider);
        }

        /// <summary>
        /// Domain-to-data recordings use the plain RecordingConverter, not the layered wrapper used
        /// for the other direction.
        /// </summary>
        protected virtual void RegisterDomainToDataRecordingConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IRecording, IRecordingDataModel>>(
                () => _RecordingConverter.Value);
        }

        /// <summary>
        /// These resolves run when _RecordingConverter first gets its Value, which may be from
        /// inside the data-to-domain factory above. The airing converters it resolves do not reach
        /// the recording fields, so there is no Lazy recursion.
        /// </summary>
        private RecordingConverter CreateRecordingConverterInstance()
        {
            var ioc = IocService;

            var airingDataConverter = ioc.ResolveToInstance<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>();
            var airingDomainConverter = ioc.ResolveToInstance<IConverter<IAiring, IAiringDataModel>>();
            var ltcConverter = ioc.ResolveToInstance<IConverter<DataModel.LTCType, DomainModel.LTCType>>();
            var ltcDomainConverter = ioc.ResolveToInstance<IConverter<DomainModel.LTCType, DataModel.LTCType>>();
            var subManager = ioc.ResolveToInstance<ISubscriptionManager>();
            var settings = ioc.ResolveToInstance<ISettingsProvider>();
            var timeService = ioc.ResolveToInstance<ITimeService>();

            return new RecordingConverter(airingDataConverter, airingDomainConverter, ltcConverter, ltcDomainConverter, subManager, settings, timeService);
        }

		/// <summary>
		/// Both LTC type directions between the domain and data models share one instance of the
		/// domain LTCConverter picked by the alias. The BTA LTC converters registered elsewhere are
		/// a different class.
		/// </summary>
		protected virtual void RegisterDomainDataLTCTypeConverters(IIoCService iocService)
		{
			iocService.RegisterSingleton<IConverter<DomainModel.LTCType, DataModel.LTCType>>(() => _LTCConverter.Value);
			iocService.RegisterSingleton<IConverter<DataModel.LTCType, DomainModel.LTCType>>(() => _LTCConverter.Value);
		}

		/// <summary>
		/// Both channel directions share _ChannelConverter; the message channel converter also
		/// resolves the domain-to-data key.
		/// </summary>
		protected virtual void RegisterDomainDataChannelConverters(IIoCService iocService)
		{
			iocService.RegisterSingleton<IConverter<IChannel, IChannelDataModel>>(() => _ChannelConverter.Value);
			iocService.RegisterSingleton<IConverter<IChannelDataModel, IChannel>>(() => _ChannelConverter.Value);
		}

        /// <summary>
        /// Resolves channel type, rank and channel sub-type converters in the data-to-domain
        /// direction, plus the boot configuration settings service and a task-based system
        /// information provider. The last two are not registered in this class.
        /// </summary>
        private ChannelConverter CreateChannelConverterInstance()
        {
            var ioc = IocService;

            var channelTypeConverter = ioc.ResolveToInstance<IConverter<DataModel.IChannelType, DomainModel.IChannelType>>();
            var rankConverter = ioc.ResolveToInstance<IConverter<DataModel.IRank, DomainModel.IRank>>();
            var channelSubTypeConverter = ioc.ResolveToInstance<IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType>>();
            var configService = ioc.ResolveToInstance<IBootConfigurationSettingsService>();
            var systemInfoProvider = ioc.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>>();

            return new ChannelConverter(channelTypeConverter, rankConverter, channelSubTypeConverter, configService, systemInfoProvider);
        }

        /// <summary>
        /// Registered as its own key because RecordingConverter, SeriesDetailConverter and the
        /// domain-to-data direction all resolve it.
        /// </summary>
        protected virtual void RegisterDomainToDataAiringConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IAiring, IAiringDataModel>>(
                GetAiringToDataModelConverterInstance
                );
        }

        /// <summary>
        /// Converting an airing back to the data model also converts its program, so this resolves
        /// the domain-to-data program converter, which by default is _ProgramConverter.
        /// </summary>
        private IConverter<IAiring, IAiringDataModel> GetAiringToDataModelConverterInstance()
        {
            return new AiringToDataModelConverter(IocService.ResolveToInstance<IConverter<IProgram, IProgramDataModel>>());
        }

        protected virtual void RegisterDataToDomainAiringConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>(
                GetDataToDomainAiringConverterInstance
                );
        }

        /// <summary>
        /// Builds the data-to-domain airing converter in three layers. AiringToDomainModelConverter
        /// takes the program converter, time service and settings.
        /// RecordingStatusAwareAiringToDomainModelConverter adds the subscription manager and
        /// message series detail converter. AiringDataModelToPersistentLastViewDomainModelConverter
        /// adds the subscription manager again, a publisher, last-viewed storage and provider, and
        /// the message airing converter. Each invocation builds a new chain.
        /// </summary>
        private IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> GetDataToDomainAiringConverterInstance()
        {
            var ioc = IocService;
            var programAiringConverter = ioc.ResolveToInstance<IConverter<IProgramDataModel, IProgram>>();
            var timeService = ioc.ResolveToInstance<ITimeService>();
            var settings = ioc.ResolveToInstance<ISettingsProvider>();
            var subManager = ioc.ResolveToInstance<ISubscriptionManager>();
            var airingMessageSeriesDetailConverter = ioc.ResolveToInstance<IConverter<SeriesDetail, ISeriesDetail>>();
            var publisher = ioc.ResolveToInstance<IPublisher>();
            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var messageAiringConverter = ioc.ResolveToInstance<IConverter<IAiring, Airing>>();

            return new AiringDataModelToPersistentLastViewDomainModelConverter(
                    new RecordingStatusAwareAiringToDomainModelConverter(
                        new AiringToDomainModelConverter(programAiringConverter, timeService, settings),
                        subManager,
                        airingMessageSeriesDetailConverter),
                    subManager,
                    publisher,
                    storage,
                    provider,
                    messageAiringConverter);
        }

        /// <summary>
        /// Both program directions share _ProgramConverter, whose parental rating converter is
        /// resolved when it is first created.
        /// </summary>
        protected virtual void RegisterDomainDataProgramConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IProgram, IProgramDataModel>>(() => _ProgramConverter.Value);
            iocService.RegisterSingleton<IConverter<IProgramDataModel, IProgram>>(() => _ProgramConverter.Value);
        }

        private ProgramConverter CreateProgramConverterInstance()
        {
            return new ProgramConverter(IocService.ResolveToInstance<IConverter<DataModel.ParentalRating, DomainModel.ParentalRating>>());
        }

		/// <summary>
		/// Rank converters in both directions share one RankConverter built through its
		/// parameterless constructor.
		/// </summary>
		protected virtual void RegisterDomainDataRankConverters(IIoCService iocService)
		{
			iocService.RegisterSingleton<IConverter<DataModel.IRank, DomainModel.IRank>>(() => _RankConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IRank, DataModel.IRank>>(() => _RankConverter.Value);
		}

		protected virtual void RegisterDomainDataChannelSubTypeConverters(IIoCService iocService)
        {
            // Only the data-to-domain direction is registered. Its output is the ChannelSubType
            // type itself rather than an interface, and it is registered with Register instead of
            // RegisterSingleton, unlike its channel neighbours.
            iocService.Register<IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType>>(GetChannelSubTypeConverter);
        }

        private IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType> GetChannelSubTypeConverter()
        {
            return new ChannelSubTypeConverter();
        }

        protected virtual void RegisterDomainDataChannelTypeConverters(IIoCService iocService)
        {
			// Both channel type directions share _ChannelTypeConverter; ChannelConverter resolves
			// the data-to-domain one.
			iocService.RegisterSingleton<IConverter<DataModel.IChannelType, DomainModel.IChannelType>>(() => _ChannelTypeConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.IChannelType, DataModel.IChannelType>>(() => _ChannelTypeConverter.Value);
		}

        protected virtual void RegisterDomainDataConsentConverters(IIoCService iocService)
        {
			// One ConsentConverter serves both the consent object key and the consent type enum
			// key, and only the domain-to-data direction is registered for each.
			iocService.RegisterSingleton<IConverter<DomainModel.IConsent, DataModel.IConsentDataModel>>(() => _ConsentConverter.Value);
			iocService.RegisterSingleton<IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>>(() => _ConsentConverter.Value);
		}

        /// <summary>
        /// Called from RegisterDataBTAConverters rather than from the domain group, so an override
        /// of that group that does not call base also drops these network converters.
        /// </summary>
        protected virtual void RegisterNetworkLocationConverters(IIoCService iocService)
        {
            // Network information becomes a BTA NetworkLocation here; NetworkLocation without a
            // namespace is the BTA model type picked by the alias.
            iocService.RegisterSingleton<IConverter<NetworkInformation.NetworkInformation, NetworkLocation>>(GetNetworkLocationConverter);
            iocService.RegisterSingleton<IConverter<NetworkInformation.NetworkInformation, NetworkConnection>>(GetNetworkConnectionConverter);
        }

        private NetworkLocationConverter GetNetworkLocationConverter()
        {
            return new NetworkLocationConverter();
        }

        private NetworkConnectionConverter GetNetworkConnectionConverter()
        {
            return new NetworkConnectionConverter();
        }

        /// <summary>
        /// Also called from RegisterDataBTAConverters; maps the application's network connection
        /// type enum to the BTA one.
        /// </summary>
        protected virtual void RegisterNetworkConnectionTypeConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<Models.NetworkConnectionType, Bellelin.BTA.NetworkConnectionType>>(GetNetworkConnectionTypeToBTANetworkConnectionTypeConverter);
        }

        private IConverter<Models.NetworkConnectionType, Bellelin.BTA.NetworkConnectionType> GetNetworkConnectionTypeToBTANetworkConnectionTypeConverter()
        {
            return new NetworkConnectionTypeToBTANetworkConnectionTypeConverter();
        }

        protected virtual void RegisterDomainDataParentalRatingConverters(IIoCService iocService)
        {
            // Both parental rating directions use one private factory that builds a new
            // ParentalRatingConverter each time it is invoked. VODConverter and ProgramConverter
            // resolve the data-to-domain key.
            iocService.Register<IConverter<DataModel.ParentalRating, DomainModel.ParentalRating>>(GetParentalRatingConverter);
            iocService.Register<IConverter<DomainModel.ParentalRating, DataModel.ParentalRating>>(GetParentalRatingConverter);
        }

        private ParentalRatingConverter GetParentalRatingConverter()
        {
            return new ParentalRatingConverter();
        }

        /// <summary>
        /// Maps the domain session-based device to the BTA device info sequence. The doc register
        /// device factory below resolves this key instead of constructing the converter itself, so
        /// an override here reaches both.
        /// </summary>
        protected virtual void RegisterSessionBasedDeviceToBTADeviceInfoConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.ISessionBasedDevice, G_XDeviceInfoSequence>>(
                GetConcreteInstanceOfSessionBasedDeviceToBTADeviceInfoConverter);
        }

        protected virtual IConverter<DomainModel.ISessionBasedDevice, G_XDeviceInfoSequence> GetConcreteInstanceOfSessionBasedDeviceToBTADeviceInfoConverter()
        {
            return new SessionBasedDeviceToBTADeviceInfoConverter();
        }

        protected virtual void RegisterSessionBasedDeviceToDocRegisterDeviceConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.ISessionBasedDevice, BTADocRegisterDevice_v51>>(
                GetConcreteInstanceOfSessionBasedDeviceToDocRegisterDeviceConverter);
        }

        /// <summary>
        /// Combines the device info converter registered just above with three client-device-type
        /// converters registered in RegisterDataBTAConverters. All four are resolved only when this
        /// factory is invoked, so it does not depend on the order of the registration groups.
        /// </summary>
        protected virtual IConverter<DomainModel.ISessionBasedDevice, BTADocRegisterDevice_v51> GetConcreteInstanceOfSessionBasedDeviceToDocRegisterDeviceConverter()
        {
            var ioc = IocService;

            var sessionBasedDeviceToDeviceInfoConverter = ioc.ResolveToInstance<IConverter<DomainModel.ISessionBasedDevice, G_XDeviceInfoSequence>>();
            var clientDeviceTypeToDeviceTypeExternalIdConverter = ioc.ResolveToInstance<IConverter<DomainModel.ClientDeviceType, DeviceTypeExternalId>>();
            var clientDeviceTypeToTRegisteredDeviceSubTypeConverter = ioc.ResolveToInstance<IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceSubType>>();
            var clientDeviceTypeToTRegisteredDeviceTypeConverter = ioc.ResolveToInstance<IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceType>>();
            return new SessionBasedDeviceToDocRegisterDeviceConverter(sessionBasedDeviceToDeviceInfoConverter,
                                                                      clientDeviceTypeToDeviceTypeExternalIdConverter,
                                                                      clientDeviceTypeToTRegisteredDeviceSubTypeConverter,
                                                                      clientDeviceTypeToTRegisteredDeviceTypeConverter);

        }

        /// <summary>
        /// Turns a player device from the Player API into the domain session-based device that the
        /// two converters above accept.
        /// </summary>
        protected virtual void RegisterDeviceToSessionBasedDeviceConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<Bellelin.Player.API.IDevice, DomainModel.ISessionBasedDevice>>(GetConcreteInstanceOfDeviceToSessionBasedDeviceConverter);
        }

        protected virtual IConverter<Bellelin.Player.API.IDevice, DomainModel.ISessionBasedDevice> GetConcreteInstanceOfDeviceToSessionBasedDeviceConverter()
        {
            return new DeviceToSessionBasedDeviceConverter();
        }

        /// <summary>
        /// Client device type to BTA registered device subtype, one of three client-device-type
        /// converters that the doc register device factory needs.
        /// </summary>
        protected virtual void RegisterClientDeviceTypeToTRegisteredDeviceSubTypeConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceSubType>>(
            GetConcreteInstanceOfClientDeviceTypeToTRegisteredDeviceSubTypeConverter);
        }

        protected virtual IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceSubType> GetConcreteInstanceOfClientDeviceTypeToTRegisteredDeviceSubTypeConverter()
        {
            return new ClientDeviceTypeToTRegisteredDeviceSubTypeConverter();
        }

        protected virtual void RegisterClientDeviceTypeToTRegisteredDeviceTypeConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceType>>(
            GetConcreteInstanceOfClientDeviceTypeToTRegisteredDeviceTypeConverter);
        }

        protected virtual IConverter<DomainModel.ClientDeviceType, T_RegisteredDeviceType> GetConcreteInstanceOfClientDeviceTypeToTRegisteredDeviceTypeConverter()
        {
            return new ClientDeviceTypeToTRegisteredDeviceTypeConverter();
        }

        protected virtual void RegisterClientDeviceTypeToDeviceTypeExternalIdConverter(IIoCService iocService)
        {
            IocService.RegisterSingleton<IConverter<DomainModel.ClientDeviceType, DeviceTypeExternalId>>(
            GetConcreteInstanceOfClientDeviceTypeToDeviceTypeExternalIdConverter);
        }

        protected virtual IConverter<DomainModel.ClientDeviceType, DeviceTypeExternalId> GetConcreteInstanceOfClientDeviceTypeToDeviceTypeExternalIdConverter()
        {
            return new ClientDeviceTypeToDeviceTypeExternalIdConverter();
        }

        /// <summary>
        /// OSType to device type external id; combined with the device type converter below into
        /// the tuple-keyed converter.
        /// </summary>
        protected virtual void RegisterOSTypeToDeviceTypeExternalIdConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<OSType, DeviceTypeExternalId>>(
            GetConcreteInstanceOfOSTypeToDeviceTypeExternalIdConverter);
        }

        protected virtual IConverter<OSType, DeviceTypeExternalId> GetConcreteInstanceOfOSTypeToDeviceTypeExternalIdConverter()
        {
            return new OSTypeToDeviceTypeExternalIdConverter();
        }

        protected virtual void RegisterDeviceTypeToDeviceTypeExternalIdConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DeviceType, DeviceTypeExternalId>>(
                GetConcreteInstanceOfDeviceTypeToDeviceTypeExternalIdConverter);
        }

        protected virtual IConverter<DeviceType, DeviceTypeExternalId> GetConcreteInstanceOfDeviceTypeToDeviceTypeExternalIdConverter()
        {
            return new DeviceTypeToDeviceTypeExternalIdConverter();
        }

        protected virtual void RegisterDeviceTypeAndOSTypeToDeviceTypeExternalIdConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId>>(
                GetConcreteInstanceOfDeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);
        }

        /// <summary>
        /// Composes the device-type and OS-type converters registered just above into one that
        /// takes both as a Tuple. DeviceType and OSType here are the DeviceManagement types picked
        /// by the aliases, not DomainModel.EnumTypes.DeviceType.
        /// </summary>
        protected virtual IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> GetConcreteInstanceOfDeviceTypeAndOSTypeToDeviceTypeExternalIdConverter()
        {
            var ioc = IocService;
            var deviceTypeConverter = ioc.ResolveToInstance<IConverter<DeviceType, DeviceTypeExternalId>>();
            var osTypeConverter = ioc.ResolveToInstance<IConverter<OSType, DeviceTypeExternalId>>();
            return new DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter(deviceTypeConverter, osTypeConverter);
        }

        /// <summary>
        /// Private, so a subclass cannot remove this key through an override. It changes the
        /// converter through CreateMovieToVodVariantConverterInstance instead. The call is made
        /// from RegisterDataBTAConverters.
        /// </summary>
        private void RegisterMovieToVodVariantConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<T_Movie, IVODVariant>>(() => _MovieToVodVariantConverter.Value);
        }

        /// <summary>
        /// Returns the static ConverterFactory.MovieToVodVariantConverter;
        /// _MovieToVodVariantConverter caches whatever this returns on the first Value.
        /// </summary>
        protected virtual MovieToVODVariantConverter CreateMovieToVodVariantConverterInstance()
        {
            return ConverterFactory.MovieToVodVariantConverter;
        }

        /// <summary>
        /// ContentItem in this key is the alias for Bellelin.TV.DataModel.IContentItem; the output
        /// is the domain content item.
        /// </summary>
        protected virtual void RegisterContentItemConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<ContentItem, DomainModel.IContentItem>>(GetContentItemConverterInstance);
        }

        /// <summary>
        /// Resolves an airing converter keyed by a bare IAiringDataModel input and the VOD
        /// data-to-domain converter, so the content item converter can handle both content kinds.
        /// </summary>
        private ContentItemConverter GetContentItemConverterInstance()
        {
            var ioc = IocService;

            var airingDataModelConverter = ioc.ResolveToInstance<IConverter<IAiringDataModel, IAiring>>();
            var vodDataModelConverter = ioc.ResolveToInstance<IConverter<IVODDataModel, IVOD>>();

            return new ContentItemConverter(airingDataModelConverter, vodDataModelConverter);
        }

        protected virtual void RegisterContentTypeConverters(IIoCService iocService)
        {
            // Only the domain-to-data content type direction is registered, through a
            // ContentTypeConverter from DomainModelServices, as the using alias picks.
            iocService.RegisterSingleton<IConverter<DomainModel.ContentType, DataModel.ContentType>>(GetContentTypeConverterInstance);
        }

        private ContentTypeConverter GetContentTypeConverterInstance()
        {
            return new ContentTypeConverter();
        }

        /// <summary>
        /// Unlike the other groups, this one resolves from the container while it registers. The
        /// two static Initialize calls need the time service, a task-based server value provider,
        /// the media-assets-to-trailer converter and a task-based client profile provider right
        /// away. The trailer converter is registered on the line before those calls, and its
        /// factory resolves the string-to-profile converter registered first, so these three
        /// registrations must stay ahead of the Initialize calls. The other services must already
        /// be in the container.
        /// </summary>
        protected virtual void RegisterDataBTAConverters(IIoCService iocService)
        {
            RegisterStringToMediaStreamingProfileTypeConverter(iocService);
            RegisterTTopMediaDistributionProfilesListToDRMProfileList(iocService);
            RegisterBTAMediaAssetsListToHasTrailerConverter(iocService);
            // A static call on ConverterFactory, whose static properties supply several converters
            // in this class: movie to VOD variant, BTA program to airing data models, program
            // detail, MIME types and DRM system ids. It runs once per call of this method.
            ConverterFactory.Initialize(iocService.ResolveToInstance<ITimeService>(), iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ServerType, Server>>(), iocService.ResolveToInstance<IConverter<T_TOP_MediaAssetsList,bool>>(), iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ClientProfile>>());
            // Resolves the trailer converter key a second time for
            // BTAModelvsComponentModelConverter. Whether both static classes get the same object
            // is up to how the container serves RegisterSingleton keys.
            BTAModelvsComponentModelConverter.Initialize(iocService.ResolveToInstance<IConverter<T_TOP_MediaAssetsList,bool>>());
            // The network, LTC, airing, client device type and device type registrations below
            // live in this group. An override that skips base therefore also drops the client
            // device type converters that the session-based device factory resolves later.
            RegisterNetworkLocationConverters(iocService);
            RegisterNetworkConnectionTypeConverters(iocService);
            RegisterLTCDataToBTAModelConverter(iocService);
            RegisterLTCBTAToDataModelConverter(iocService);
            RegisterAiringDataToBTAModelConverter(iocService);
            RegisterBTAProgramToAiringDataModelsConverter(iocService);
            RegisterClientDeviceTypeToTRegisteredDeviceSubTypeConverter(iocService);
            RegisterClientDeviceTypeToTRegisteredDeviceTypeConverter(iocService);
            RegisterClientDeviceTypeToDeviceTypeExternalIdConverter(iocService);
            RegisterOSTypeToDeviceTypeExternalIdConverter(iocService);
            RegisterDeviceTypeToDeviceTypeExternalIdConverter(iocService);
            RegisterDeviceTypeAndOSTypeToDeviceTypeExternalIdConverter(iocService);
            RegisterMovieToVodVariantConverter(iocService);
        }

        /// <summary>
        /// Maps a string to a MediaStreamingProfileType; the trailer converter factory resolves
        /// this key.
        /// </summary>
        protected virtual void RegisterStringToMediaStreamingProfileTypeConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<string, MediaStreamingProfileType>>(GetConcreteInstanceOfStringToMediaStreamingProfileTypeConverter);
        }

        protected virtual IConverter<string, MediaStreamingProfileType> GetConcreteInstanceOfStringToMediaStreamingProfileTypeConverter()
        {
            return new StringToMediaStreamingProfileTypeConverter();
        }

        protected virtual void RegisterTTopMediaDistributionProfilesListToDRMProfileList(IIoCService iocService)
        {
            // A bidirectional converter between the BTA media distribution profiles list and a
            // sequence of DRM profiles, registered under IBidirectionalConverter rather than a
            // pair of IConverter keys.
            iocService.RegisterSingleton<IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>>>(
                GetConcreteInstanceOfTTopMediaDistributionProfilesListToDRMProfileList);
        }

        protected virtual IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> GetConcreteInstanceOfTTopMediaDistributionProfilesListToDRMProfileList()
        {
            return new MediaDistributionProfilesBidirectionalConverter();
        }

        protected virtual void RegisterBTAMediaAssetsListToHasTrailerConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<T_TOP_MediaAssetsList, bool>>(
                GetConcreteInstanceOfBTAMediaAssetsListToHasTrailerConverter);
        }

        /// <summary>
        /// Resolves a non-task-based provider of media streaming profile types, which this class
        /// does not register, and the string-to-profile converter. The factory is invoked during
        /// this group's eager resolve, so both must be available by then.
        /// </summary>
        protected virtual IConverter<T_TOP_MediaAssetsList, bool> GetConcreteInstanceOfBTAMediaAssetsListToHasTrailerConverter()
        {
            var ioc = IocService;
            var mediaStreamingProfileProvider =
                ioc.ResolveToInstance<
                    Bellelin.Core.Providers.IValueProvider<IEnumerable<MediaStreamingProfileType>>>();
            var converter = ioc.ResolveToInstance<IConverter<string, MediaStreamingProfileType>>();
            return new T_TOP_MediaAssetsListToHasTrailerConverter(mediaStreamingProfileProvider, converter);
        }

        /// <summary>
        /// Registers converters from the domain model to the message model. The streaming session
        /// one depends on the airing, channel and recording message converters registered before it
        /// in this group, though only when its factory is invoked.
        /// </summary>
        protected virtual void RegisterMessageConverters(IIoCService iocService)
        {
            RegisterMessageChannelConverters(iocService);
            RegisterMessageAiringConverters(iocService);
            RegisterMessageProgramConverters(iocService);
            RegisterMessageRecordingConverters(iocService);
            RegisterMessageSeriesDetailConverters(iocService);
            RegisterMessageStreamingSessionConverters(iocService);
        }

        protected virtual void RegisterMessageChannelConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IChannel, Quality>>(GetDomainChannelToMessageQualityConverterInstance);
            iocService.RegisterSingleton<IConverter<IChannel, Channel>>(GetDomainChannelToMessageChannelConverterInstance);
        }

        private DomainChannelToMessageQualityConverter GetDomainChannelToMessageQualityConverterInstance()
        {
            return new DomainChannelToMessageQualityConverter();
        }

        /// <summary>
        /// Resolves the channel quality converter registered on the line above and the
        /// domain-to-data channel converter, which by default is _ChannelConverter.
        /// </summary>
        private DomainChannelToMessageChannelConverter GetDomainChannelToMessageChannelConverterInstance()
        {
            var ioc = IocService;
            var qualityConverter = ioc.ResolveToInstance<IConverter<IChannel, Quality>>();
            var destinationChannelConverter = ioc.ResolveToInstance<IConverter<IChannel, IChannelDataModel>>();

            return new DomainChannelToMessageChannelConverter(qualityConverter, destinationChannelConverter);
        }

        /// <summary>
        /// The message airing converter built here is also resolved by the data-to-domain airing
        /// factory for its outermost last-viewed layer.
        /// </summary>
        protected virtual void RegisterMessageAiringConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IAiring, Quality>>(GetDomainAiringToMessageQualityConverterInstance);
            iocService.RegisterSingleton<IConverter<IAiring, Airing>>(GetDomainAiringToMessageAiringConverterInstance);
        }

        private DomainAiringToMessageQualityConverter GetDomainAiringToMessageQualityConverterInstance()
        {
            return new DomainAiringToMessageQualityConverter();
        }

        private DomainAiringToMessageAiringConverter GetDomainAiringToMessageAiringConverterInstance()
        {
            // The message airing converter takes the airing quality converter registered just
            // above as its only dependency.
            return new DomainAiringToMessageAiringConverter(IocService.ResolveToInstance<IConverter<IAiring, Quality>>());
        }

        protected virtual void RegisterMessageProgramConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IProgram, Program>>(GetDomainProgramToMessageProgramConverterInstance);
        }

        private DomainProgramToMessageProgramConverter GetDomainProgramToMessageProgramConverterInstance()
        {
            return new DomainProgramToMessageProgramConverter();
        }

        /// <summary>
        /// Both directions between the domain IRecording and the message Recording share one
        /// DomainRecordingToMessageRecordingConverter; Recording here is the message model alias.
        /// </summary>
        protected virtual void RegisterMessageRecordingConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IRecording, Recording>>(
                () => _DomainRecordingToMessageRecordingConverter.Value);
            iocService.RegisterSingleton<IConverter<Recording, IRecording>>(
                () => _DomainRecordingToMessageRecordingConverter.Value);
            
        }

        /// <summary>
        /// Both series detail directions share one converter, and the recording and airing
        /// data-to-domain factories resolve the message-to-domain direction.
        /// </summary>
        protected virtual void RegisterMessageSeriesDetailConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<ISeriesDetail, SeriesDetail>>(
                () => _DomainSeriesDetailToMessageDetailConverter.Value);
            iocService.RegisterSingleton<IConverter<SeriesDetail, ISeriesDetail>>(
                () => _DomainSeriesDetailToMessageDetailConverter.Value);
        }

        protected virtual void RegisterMessageStreamingSessionConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.IStreamingSession, StreamingSession>>(
                GetDomainStreamingSessionToModelStreamingSessionConverterInstance
                );
        }

        /// <summary>
        /// Resolves the message airing, channel and recording converters registered earlier in this
        /// group, and builds a new streaming session message converter per invocation.
        /// </summary>
        private DomainStreamingSessionToModelStreamingSessionConverter GetDomainStreamingSessionToModelStreamingSessionConverterInstance()
        {
            var ioc = IocService;

            var airingConverter = ioc.ResolveToInstance<IConverter<IAiring, Airing>>();
            var channelConverter = ioc.ResolveToInstance<IConverter<DomainModel.IChannel, Channel>>();
            var recordingConverter = ioc.ResolveToInstance<IConverter<IRecording, Recording>>();

            return new DomainStreamingSessionToModelStreamingSessionConverter(airingConverter, channelConverter, recordingConverter);
        }

        /// <summary>
        /// The first two calls register the VOD playable item to VOD variant converter, which
        /// nearly every later playable item factory resolves. The Google Cast and session-based
        /// player registrations resolve the playable item converters registered in between.
        /// </summary>
        protected virtual void RegisterPlayerConverters(IIoCService iocService)
        {
            RegisterVodPlayableItemToVodVariantConverter(iocService);
            RegisterPlayableItemToVODVariantConverter(iocService);

            RegisterBaseDomainModelToPlayableItemConverter(iocService);
            RegisterChannelToPlayableItemConverter(iocService);
            RegisterAiringToPlayableItemConverter(iocService);
            RegisterRecordingToPlayableItemConverter(iocService);
            RegisterVODToPlayableItemConverter(iocService);
            RegisterVODVaraintToPlayableItemConverter(iocService);
            RegisterVODVariantToVODTrailerPlayableItemConverter(iocService);

            RegisterPlayableItemToBaseDomainModelConverter(iocService);
            RegisterPlayableItemToAiringDomainModelConverter(iocService);
            RegisterPlayableItemToChannelDomainModelConverter(iocService);
            RegisterPlayableItemToRecordingDomainModelConverter(iocService);
            RegisterPlayableItemToVODDomainModelConverter(iocService);

            RegisterPlayableItemToGoogleCastPlayableItemConverter(iocService);
            RegisterParentalRatingValueToGoogleCastParentalRatingConverter(iocService);
            RegisterChannelToGoogleCastConverter(iocService);
            RegisterAiringToGoogleCastProgramConverter(iocService);
            RegisterAiringToGoogleCastConverter(iocService);
            RegisterAiringToGoogleCastEmissionConverter(iocService);
            RegisterRecordingToGoogleCastConverter(iocService);
            RegisterVODVariantToGoogleCastConverter(iocService);
            RegisterPlayableItemToGoogleCastConverter(iocService);

            RegisterSessionBasedPlayerConverter(iocService);
            RegisterPlayableItemToUriConverter(iocService);
            RegisterPlayableItemToStreamingSessionConverter(iocService);

            RegisterDrmProtocolConverter(iocService);
            RegisterStreamingProtocolConverter(iocService);
            RegisterStreamingConfigurationConverter(iocService);
        }

        protected virtual void RegisterSearchConverters(IIoCService iocService)
        {
            RegisterVODSegmentToSearchLanguageConverter(iocService);
            RegisterProgramConverter(iocService);
            RegisterBTAProgramToAiringsConverter(iocService);
        }

        /// <summary>
        /// Playable item to URI uses Register; the Google Cast playable item factory resolves it.
        /// </summary>
        protected virtual void RegisterPlayableItemToUriConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, Uri>>(GetConcreteInstanceOfPlayableItemToUriConverter);
        }

        protected virtual IConverter<IPlayableItem, Uri> GetConcreteInstanceOfPlayableItemToUriConverter()
        {
            return new PlayableItemToUriConverter();
        }

        protected virtual void RegisterPlayableItemToStreamingSessionConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, DomainModel.IStreamingSession>>(GetConcreteInstanceOfPlayableItemToStreamingSessionConverter);
        }

        protected virtual IConverter<IPlayableItem, DomainModel.IStreamingSession> GetConcreteInstanceOfPlayableItemToStreamingSessionConverter()
        {
            return new PlayableItemToStreamingSessionConverter();
        }

        protected virtual void RegisterBaseDomainModelToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IBaseDomainModel, IPlayableItem>>(GetConcreteInstanceOfBaseDomainModelToPlayableItemConverter);
        }

        /// <summary>
        /// Twelve keys, six into IPlayableItem and six out of it, each have their own factory that
        /// builds a new DomainModelPlayableItemConverter from last-viewed storage, provider and the
        /// VOD playable item converter. That class must implement all twelve directions. Each
        /// factory can be overridden on its own, except the playable item to VOD one, which is
        /// private and is replaced by overriding its Register method.
        /// </summary>
        protected virtual IConverter<IBaseDomainModel, IPlayableItem> GetConcreteInstanceOfBaseDomainModelToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            // The VOD playable item converter is resolved from the container, so replacing that
            // key also changes what every DomainModelPlayableItemConverter built here uses.
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterChannelToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DomainModel.IChannel, IPlayableItem>>(GetConcreteInstanceOfChannelToPlayableItemConverter);
        }

        protected virtual IConverter<DomainModel.IChannel, IPlayableItem> GetConcreteInstanceOfChannelToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterAiringToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IAiring, IPlayableItem>>(GetConcreteInstanceOfAiringToPlayableItemConverter);
        }

        protected virtual IConverter<IAiring, IPlayableItem> GetConcreteInstanceOfAiringToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterRecordingToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IRecording, IPlayableItem>>(GetConcreteInstanceOfRecordingToPlayableItemConverter);
        }

        protected virtual IConverter<IRecording, IPlayableItem> GetConcreteInstanceOfRecordingToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterVODToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IVOD, IPlayableItem>>(GetConcreteInstanceOfVODToPlayableItemConverter);
        }

        protected virtual IConverter<IVOD, IPlayableItem> GetConcreteInstanceOfVODToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        /// <summary>
        /// VOD variant to trailer playable item uses its own converter with no dependencies,
        /// separate from the general VOD variant to playable item key.
        /// </summary>
        protected virtual void RegisterVODVariantToVODTrailerPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IVODVariant, VODTrailerPlayableItem>>(
                GetConcreteInstanceOfVODTrailerToVODTrailerPlayableItemConverter);
        }

        private IConverter<IVODVariant, VODTrailerPlayableItem> GetConcreteInstanceOfVODTrailerToVODTrailerPlayableItemConverter()
        {
            return new VODVariantToVODTrailerPlayableItemConverter();
        }

        protected virtual void RegisterPlayableItemToBaseDomainModelConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IBaseDomainModel>>(GetConcreteInstanceOfPlayableItemToBaseDomainModelConverter);
        }

        protected virtual IConverter<IPlayableItem, IBaseDomainModel> GetConcreteInstanceOfPlayableItemToBaseDomainModelConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterPlayableItemToChannelDomainModelConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, DomainModel.IChannel>>(GetConcreteInstanceOfPlayableItemToChannelDomainModelConverter);
        }

        protected virtual IConverter<IPlayableItem, DomainModel.IChannel> GetConcreteInstanceOfPlayableItemToChannelDomainModelConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterPlayableItemToRecordingDomainModelConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IRecording>>(GetConcreteInstanceOfPlayableItemToRecordingDomainModelConverter);
        }

        protected virtual IConverter<IPlayableItem, IRecording> GetConcreteInstanceOfPlayableItemToRecordingDomainModelConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterPlayableItemToAiringDomainModelConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IAiring>>(GetConcreteInstanceOfPlayableItemToAiringDomainModelConverter);
        }

        protected virtual IConverter<IPlayableItem, IAiring> GetConcreteInstanceOfPlayableItemToAiringDomainModelConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterPlayableItemToVODDomainModelConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IVOD>>(GetConcreteInstanceOfPlayableItemToVODDomainModelConverter);
        }

        private IConverter<IPlayableItem, IVOD> GetConcreteInstanceOfPlayableItemToVODDomainModelConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterVodPlayableItemToVodVariantConverter(IIoCService iocService)
        {
            // The lambda captures the iocService parameter, and the factory resolves the
            // last-viewed storage and provider from it rather than from IocService.
            iocService.Register<IConverter<IVodPlayableItem, IVODVariant>>(() => GetConcreteInstanceOfVodPlayableItemToVODVariantConverter(iocService));
        }

        /// <summary>
        /// Only needs the last-viewed storage and provider; it resolves no other converter, so it
        /// can sit underneath all the playable item converters without creating a cycle.
        /// </summary>
        protected virtual IConverter<IVodPlayableItem, IVODVariant> GetConcreteInstanceOfVodPlayableItemToVODVariantConverter(IIoCService iocService)
        {
            var bookmarkStorage = iocService.ResolveToInstance<ILastViewedPositionStorage>();
            var bookmarkProvider = iocService.ResolveToInstance<ILastViewedPositionProvider>();
            return new VodPlayableItemToVodVariantConverter(bookmarkStorage, bookmarkProvider);
        }

        protected virtual void RegisterPlayableItemToVODVariantConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IVODVariant>>(GetConcreteInstanceOfPlayableItemToVODVariantConverter);
        }

        protected virtual IConverter<IPlayableItem, IVODVariant> GetConcreteInstanceOfPlayableItemToVODVariantConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }

        protected virtual void RegisterVODVaraintToPlayableItemConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IVODVariant, IPlayableItem>>(GetConcreteTypesOfVODVariantToPlayableItemConverter);
        }

        protected virtual IConverter<IVODVariant, IPlayableItem> GetConcreteTypesOfVODVariantToPlayableItemConverter()
        {
            var ioc = IocService;

            var storage = ioc.ResolveToInstance<ILastViewedPositionStorage>();
            var provider = ioc.ResolveToInstance<ILastViewedPositionProvider>();
            var vodVariantConverter = ioc.ResolveToInstance<IConverter<IVodPlayableItem, IVODVariant>>();
            return new DomainModelPlayableItemConverter(storage, provider, vodVariantConverter);
        }
        

        protected virtual void RegisterPlayableItemToGoogleCastPlayableItemConverter(IIoCService iocService)
        {
            // Input is a Tuple of playable item and list of Google Cast media assets, and output
            // is a Google Cast playable item.
            iocService.Register<IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem>>(GetConcreteInstanceOfPlayableItemToGoogleCastPlayableItemConverter);
        }

        /// <summary>
        /// Resolves the playable item to media asset, URI and streaming session converters, all
        /// registered in this group.
        /// </summary>
        protected virtual IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> GetConcreteInstanceOfPlayableItemToGoogleCastPlayableItemConverter()
        {
            var ioc = IocService;

            var googleCastMediaAssetConverter = ioc.ResolveToInstance<IConverter<IPlayableItem, IGoogleCastMediaAsset>>();
            var soureToUriConverter = ioc.ResolveToInstance<IConverter<IPlayableItem, Uri>>();
            var sourceToStreamingSessionConverter = ioc.ResolveToInstance<IConverter<IPlayableItem, DomainModel.IStreamingSession>>();
            return new PlayableItemToGoogleCastPlayableItemConverter(googleCastMediaAssetConverter, soureToUriConverter, sourceToStreamingSessionConverter);
        }


        protected virtual void RegisterPlayableItemToGoogleCastConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IPlayableItem, IGoogleCastMediaAsset>>(() => GetConcreteInstanceOfPlayableItemToGoogleCastConverter(iocService));
        }

        /// <summary>
        /// Builds the playable item to media asset converter from the playable item to base model
        /// converter plus four per-type media asset converters: channel, airing, recording and VOD
        /// variant. All are resolved from the captured container parameter.
        /// </summary>
        private IConverter<IPlayableItem, IGoogleCastMediaAsset> GetConcreteInstanceOfPlayableItemToGoogleCastConverter(IIoCService iocService)
        {
            var sourceConverter =
                iocService.ResolveToInstance<IConverter<IPlayableItem, DomainModel.IBaseDomainModel>>();
            var channelGoogleCastConverter =
                iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IGoogleCastMediaAsset>>();
            var airingGoogleCastConverter =
                iocService.ResolveToInstance<IConverter<DomainModel.IAiring, IGoogleCastMediaAsset>>();
            var recordingGoogleCastConverter =
                iocService.ResolveToInstance<IConverter<IRecording, IGoogleCastMediaAsset>>();
            var vodVarianConverter =
                iocService.ResolveToInstance<IConverter<IVODVariant, IGoogleCastMediaAsset>>();

            return new PlayableItemToGoogleCastMediaAssetConverter(sourceConverter, channelGoogleCastConverter, airingGoogleCastConverter, recordingGoogleCastConverter, vodVarianConverter);
        }

        protected virtual void RegisterAiringToGoogleCastConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DomainModel.IAiring, IGoogleCastMediaAsset>>(() => GetConcreteInstanceOfAiringToGoogleCastConverter(iocService));
        }

        private IConverter<DomainModel.IAiring, IGoogleCastMediaAsset> GetConcreteInstanceOfAiringToGoogleCastConverter(IIoCService iocService)
        {
            // The variable named emissionConverter holds the airing to GoogleCastProgram
            // converter. It goes to AiringToGoogleCastMediaAssetConverter second, after the
            // channel media asset converter.
            var emissionConverter =
                iocService.ResolveToInstance<IConverter<DomainModel.IAiring, GoogleCastProgram>>();
            return new AiringToGoogleCastMediaAssetConverter(iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IGoogleCastMediaAsset>>(), emissionConverter);
        }

        protected virtual void RegisterParentalRatingValueToGoogleCastParentalRatingConverter(IIoCService iocService)
        {
            // Maps an int rating value to a GoogleCastRating. Both the program converter and the
            // VOD variant converter treat this key as optional.
            iocService.Register<IConverter<int, GoogleCastRating>>(GetConcreteInstanceOfParentalRatingValueToGoogleCastParentalRatingConverter);
        }

        private IConverter<int, GoogleCastRating> GetConcreteInstanceOfParentalRatingValueToGoogleCastParentalRatingConverter()
        {
            return new ParentalRatingValueToGoogleCastParentalRatingConverter();
        }

        protected virtual void RegisterChannelToGoogleCastConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DomainModel.IChannel, IGoogleCastMediaAsset>>(GetConcreteInstanceOfChannelToGoogleCastConverter);
        }

        private IConverter<DomainModel.IChannel, IGoogleCastMediaAsset> GetConcreteInstanceOfChannelToGoogleCastConverter()
        {
            return new ChannelToGoogleCastMediaAssetConverter();
        }

        protected virtual void RegisterAiringToGoogleCastProgramConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DomainModel.IAiring, GoogleCastProgram>>(() => GetConcreteInstanceOfAiringToGoogleCastProgramConverter(iocService));
        }

        /// <summary>
        /// If IConverter&lt;int, GoogleCastRating&gt; is not registered,
        /// ResolutionNotRegisteredException is caught and null is passed instead. A subclass whose
        /// rating registration registers nothing still gets a program converter; other resolution
        /// errors propagate. What the program converter does with a null rating converter is
        /// decided by that class.
        /// </summary>
        private IConverter<DomainModel.IAiring, GoogleCastProgram> GetConcreteInstanceOfAiringToGoogleCastProgramConverter(IIoCService iocService)
        {
            IConverter<int, GoogleCastRating> parentalRatingValueConverter;
            try
            {
                parentalRatingValueConverter = iocService.ResolveToInstance<IConverter<int, GoogleCastRating>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                parentalRatingValueConverter = null;
            }
            return new AiringToGoogleCastProgramConverter(parentalRatingValueConverter);
        }

        protected virtual void RegisterAiringToGoogleCastEmissionConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DomainModel.IAiring, GoogleCastEmission>>(() => GetConcreteInstanceOfAiringToGoogleCastEmissionConverter(iocService));
        }

        /// <summary>
        /// Composes the channel media asset converter and the airing to program converter. For
        /// example, resolving the recording media asset key builds this emission converter, which
        /// resolves the channel converter and the program converter, which in turn tries the
        /// optional rating converter.
        /// </summary>
        private IConverter<DomainModel.IAiring, GoogleCastEmission> GetConcreteInstanceOfAiringToGoogleCastEmissionConverter(IIoCService iocService)
        {
            var channelGoogleCastConverter =
                iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IGoogleCastMediaAsset>>();
            var programConverter =
                iocService.ResolveToInstance<IConverter<DomainModel.IAiring, GoogleCastProgram>>();
            return new AiringToGoogleCastEmissionConverter(channelGoogleCastConverter, programConverter);
        }

        protected virtual void RegisterRecordingToGoogleCastConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IRecording, IGoogleCastMediaAsset>>(() => GetConcreteInstanceOfRecordingToGoogleCastConverter(iocService));
        }

        /// <summary>
        /// A recording is cast through the airing emission converter; no recording-specific
        /// dependency is resolved here.
        /// </summary>
        private IConverter<IRecording, IGoogleCastMediaAsset> GetConcreteInstanceOfRecordingToGoogleCastConverter(IIoCService iocService)
        {
            return new RecordingToGoogleCastMediaAssetConverter(iocService.ResolveToInstance<IConverter<DomainModel.IAiring, GoogleCastEmission>>());
        }

        protected virtual void RegisterVODVariantToGoogleCastConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<IVODVariant, IGoogleCastMediaAsset>>(() => GetConcreteInstanceOfVODVAriantToGoogleCastConverter(iocService));
        }

        /// <summary>
        /// Same optional rating resolve as the airing program converter: null is passed when the
        /// key is not registered.
        /// </summary>
        private IConverter<IVODVariant, IGoogleCastMediaAsset> GetConcreteInstanceOfVODVAriantToGoogleCastConverter(IIoCService iocService)
        {
            IConverter<int, GoogleCastRating> parentalRatingValueConverter;
            try
            {
                parentalRatingValueConverter = iocService.ResolveToInstance<IConverter<int, GoogleCastRating>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                parentalRatingValueConverter = null;
            }
            return new VODVariantToGoogleCastMediaAssetConverter(parentalRatingValueConverter);
        }

        protected virtual void RegisterSessionBasedPlayerConverter(IIoCService iocService)
        {
            // RegisterSingleton receives a LazyConverter, so resolving IConverter<IPlayer,
            // IPlayer> builds only the wrapper. The eighteen dependencies of
            // SessionBasedPlayerConverter are resolved on its first Convert call and need to be
            // registered only by then.
            iocService.RegisterSingleton<IConverter<IPlayer, IPlayer>>(() => GetConcreteInstanceOfSessionBasedPlayerConverter(iocService));
        }

        protected virtual IConverter<IPlayer, IPlayer> GetConcreteInstanceOfSessionBasedPlayerConverter(IIoCService iocService)
        {
            return new LazyConverter<IPlayer, IPlayer>(() => GetSessionBasedPlayerConverterInstance(iocService));
        }

        /// <summary>
        /// Nine services (channel, airing, recording, VOD catalog browse, player streaming session,
        /// parental control, subscription, user and account providers) and both time services come
        /// from outside this class; the six converters are player-group registrations. Only
        /// ILogService&lt;Exception&gt; is optional. Any other missing key throws out of that first
        /// Convert, and since LazyConverter keeps only a built converter, the next call tries
        /// again.
        /// </summary>
        private IConverter<IPlayer, IPlayer> GetSessionBasedPlayerConverterInstance(IIoCService iocService)
        {
            var channelService = iocService.ResolveToInstance<IChannelService>();
            var airingService = iocService.ResolveToInstance<IAiringService>();
            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var vodCatalogService = iocService.ResolveToInstance<IVODCatalogBrowseService>();
            var playableItemConverter = iocService.ResolveToInstance<IConverter<DomainModel.IBaseDomainModel, IPlayableItem>>();
            var streamingSessionService = iocService.ResolveToInstance<IPlayerStreamingSessionService>();
            var userValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<IUser>>();
            var accountValueProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var playableItemToBaseDomain = iocService.ResolveToInstance<IConverter<IPlayableItem, DomainModel.IBaseDomainModel>>();
            var parentalControlService = iocService.ResolveToInstance<IParentalControlService>();
            // Two time services are passed: the task-based IReadOnlyTimeService<Task<DateTime>>
            // and ITimeService. The constructor takes the task-based one first.
            var timeService = iocService.ResolveToInstance<IReadOnlyTimeService<Task<DateTime>>>();
            var subscritionMgmt = iocService.ResolveToInstance<ISubscriptionService>();
            var airingToPlayableItemConverter = iocService.ResolveToInstance<IConverter<DomainModel.IAiring, IPlayableItem>>();
            var playableItemToAiringConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, DomainModel.IAiring>>();
            var channelToPlayableItemConverter = iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IPlayableItem>>();
            var playableItemToChannelConverter = iocService.ResolveToInstance<IConverter<IPlayableItem, DomainModel.IChannel>>();
            var timeServiceMs = iocService.ResolveToInstance<ITimeService>();
            ILogService<Exception> logService;
            try
            {
                // A missing log service yields null rather than failing, so the player converter
                // can be built in a container with no logging registered.
                logService = iocService.ResolveToInstance<ILogService<Exception>>();
            }
            catch(ResolutionNotRegisteredException)
            {
                logService = null;
            }



            return new SessionBasedPlayerConverter(
                userValueProvider,
                accountValueProvider,
                subscritionMgmt,
                channelService,
                airingService,
                recordingService,
                vodCatalogService,
                parentalControlService,
                streamingSessionService,
                timeService,
                timeServiceMs,
                logService,
                playableItemToBaseDomain,
                playableItemConverter,
                airingToPlayableItemConverter,
                playableItemToAiringConverter,
                channelToPlayableItemConverter,
                playableItemToChannelConverter
                );
        }

        /// <summary>
        /// Player-side enums and configuration map to the domain model only; the domain-to-data leg
        /// is registered separately in RegisterDomainDataConverters.
        /// </summary>
        protected virtual void RegisterDrmProtocolConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<DrmProtocol, DomainModel.EnumTypes.DrmProtocol>>(GetConcreteInstanceOfDrmProtocolConverter);
        }

        protected virtual IConverter<DrmProtocol, DomainModel.EnumTypes.DrmProtocol> GetConcreteInstanceOfDrmProtocolConverter()
        {
            return new PlayerDrmProtocolToDomainDrmProtocolConverter();
        }

        protected virtual void RegisterStreamingProtocolConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol>>(GetConcreteInstanceOfStreamingProtocolConverter);
        }

        protected virtual IConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol> GetConcreteInstanceOfStreamingProtocolConverter()
        {
            return new PlayerStreamingProtocolToDomainStreamingProtocolConverter();
        }

        protected virtual void RegisterStreamingConfigurationConverter(IIoCService iocService)
        {
            iocService.Register<IConverter<StreamingConfiguration, DomainModel.StreamingConfiguration>>(GetConcreteInstanceOfStreamingConfigurationConverter);
        }

        /// <summary>
        /// Composes the player DRM and streaming protocol converters registered just above;
        /// DrmProtocol and StreamingProtocol here are the Player API types picked by the aliases.
        /// </summary>
        protected virtual IConverter<StreamingConfiguration, DomainModel.StreamingConfiguration> GetConcreteInstanceOfStreamingConfigurationConverter()
        {
            var ioc = IocService;

            var streamingProtocolConverter = ioc.ResolveToInstance<IConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol>>();
            var drmProtocolConverter = ioc.ResolveToInstance<IConverter<DrmProtocol, DomainModel.EnumTypes.DrmProtocol>>();
            return new PlayerStreamingConfigurationToDomainStreamingConfigurationConverter(streamingProtocolConverter, drmProtocolConverter);
        }

        protected virtual void RegisterVODSegmentToSearchLanguageConverter(IIoCService iocService)
        {
            // Segment and SearchLanguage are the VOD catalog and search module types picked by the
            // aliases, not the Selberio Language used elsewhere.
            iocService.Register<IConverter<Segment, SearchLanguage>>(GetConcreteInstanceOfVODSegmentToSearchLanguageConverter);
        }

        protected virtual IConverter<Segment, SearchLanguage> GetConcreteInstanceOfVODSegmentToSearchLanguageConverter()
        {
            return new VODSegmentToSearchLanguageConverter();
        }

        protected virtual void RegisterAiringDataToBTAModelConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<IAiringDataModel, BTAIntegration.Model.Airing>>(GetConcreteInstanceOfAiringDataToBTAModelConverter);
        }

        protected virtual IConverter<IAiringDataModel, BTAIntegration.Model.Airing> GetConcreteInstanceOfAiringDataToBTAModelConverter()
        {
            // Wraps the shared CDNAiringToBTAAiringConverter.Instance in a new
            // DataAiringToBTAAiringConverter on each invocation.
            return new DataAiringToBTAAiringConverter(CDNAiringToBTAAiringConverter.Instance);
        }

        protected virtual void RegisterLTCDataToBTAModelConverter(IIoCService iocService)
        {
            // Both LTC directions between the data LTCType and the BTA T_Retention use separately
            // constructed BTAIntegration LTCConverter objects, distinct from the domain
            // LTCConverter behind _LTCConverter.
            iocService.RegisterSingleton<IConverter<DataModel.LTCType, T_Retention>>(GetConcreteInstanceOfLTCDataToBTAModelConverter);
        }

        protected virtual IConverter<DataModel.LTCType, T_Retention> GetConcreteInstanceOfLTCDataToBTAModelConverter()
        {
            return new BTAIntegration.Converters.LTCConverter();
        }

        protected virtual void RegisterLTCBTAToDataModelConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<T_Retention, DataModel.LTCType>>(GetConcreteInstanceOfLTCBTAToDataModelConverter);
        }

        protected virtual IConverter<T_Retention, DataModel.LTCType> GetConcreteInstanceOfLTCBTAToDataModelConverter()
        {
            return new BTAIntegration.Converters.LTCConverter();
        }

		protected virtual void RegisterBTAProgramToAiringsConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton<IConverter<T_Program, IEnumerable<IAiring>>>(GetConcreteInstanceOfBTAProgramToAiringsConverter);
		}

		/// <summary>
		/// Wrapped in LazyConverter, so the channel service, server provider and airing converters
		/// are resolved on the first Convert, not when this key is resolved.
		/// </summary>
		protected virtual IConverter<T_Program, IEnumerable<IAiring>> GetConcreteInstanceOfBTAProgramToAiringsConverter()
		{
			return new LazyConverter<T_Program, IEnumerable<IAiring>>(GetBTAProgramToAiringsConverterInstance);
		}

		 /// <summary>
		 /// Resolves BTA program to airing data models, data-to-domain airing with channel, a
		 /// task-based server provider and the channel service, then builds the converter once per
		 /// LazyConverter.
		 /// </summary>
		 private BTAProgramToAiringsConverter GetBTAProgramToAiringsConverterInstance()
        {
            var ioc = IocService;
			var airingDataModelConverter = ioc.ResolveToInstance<IConverter<T_Program, IEnumerable<IAiringDataModel>>>();
			var airingConverter = ioc.ResolveToInstance<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>();
			var locationProvider = ioc.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ServerType, Server>>();
			var channelService = ioc.ResolveToInstance<IChannelService>();
			return new BTAProgramToAiringsConverter(airingDataModelConverter, airingConverter, locationProvider, channelService);
        }

        protected virtual void RegisterBTAProgramToAiringDataModelsConverter(IIoCService iocService)
        {
            // Uses Register with a getter that returns the static
            // ConverterFactory.AiringConverter, read each time the container invokes it.
            iocService.Register<IConverter<T_Program, IEnumerable<IAiringDataModel>>>(GetConcreteInstanceOfBTAProgramToAiringDataModelsConverter);
        }

        protected virtual IConverter<T_Program, IEnumerable<IAiringDataModel>> GetConcreteInstanceOfBTAProgramToAiringDataModelsConverter()
        {
            return ConverterFactory.AiringConverter;
        }

        protected virtual void RegisterProgramConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<ProgramDetailv2, IProgramDataModel>>(GetConcreteInstanceOfProgramConverter);
        }

        protected virtual IConverter<ProgramDetailv2, IProgramDataModel> GetConcreteInstanceOfProgramConverter()
        {
            // Returns the static ConverterFactory.ProgramConverter for ProgramDetailv2 to program
            // data model, read when the container invokes the factory.
            return ConverterFactory.ProgramConverter;
        }

        #endregion

        #region Persistence

        /// <summary>
        /// Registers the account-to-string chain: BTA account, data account built on BTA, domain
        /// Account built on data, and DomainModel.IAccount built on domain Account. Resolving
        /// IConverter&lt;DomainModel.IAccount, string&gt; first creates _AccountToStringConverter,
        /// which resolves the Account pair, whose creation resolves the data pair, whose creation
        /// resolves the BTA pair, so BTAAccountToStringConverter is created last.
        /// </summary>
        protected virtual void RegisterPersistenceConverters(IIoCService iocService)
        {
            RegisterBTAAccountToStringConverters(iocService);
            RegisterDataAccountToStringConverters(iocService);
            RegisterDomainAccountToStringConverters(iocService);
            RegisterAccountToStringConverters(iocService);
            RegisterLineNumberToStringBidirectionalConverter(iocService);
        }

        protected virtual void RegisterBTAAccountToStringConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<BTAIntegration.Model.Account, string>>(GetConcreteInstanceOfBTAAccountToStringConverter);
            iocService.RegisterSingleton<IConverter<string, BTAIntegration.Model.Account>>(GetConcreteInstanceOfBTAAccountToStringConverter);
        }

        /// <summary>
        /// Both BTA keys use this getter, which returns the one Lazy instance. An override that
        /// returns a new object each time would give the two directions separate instances.
        /// </summary>
        protected virtual BTAAccountToStringConverter GetConcreteInstanceOfBTAAccountToStringConverter()
        {
            return _BTAAccountToStringConverter.Value;
        }

        protected virtual void RegisterDataAccountToStringConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DataModel.IAccount, string>>(GetConcreteInstanceOfDataAccountToStringConverter);
            iocService.RegisterSingleton<IConverter<string, DataModel.IAccount>>(GetConcreteInstanceOfDataAccountToStringConverter);
        }

        protected virtual DataAccountToStringConverter GetConcreteInstanceOfDataAccountToStringConverter()
        {
            return _DataAccountToStringConverter.Value;
        }

        /// <summary>
        /// Resolves the BTA pair through the container rather than reading
        /// _BTAAccountToStringConverter, so an override of the BTA getter also changes what this
        /// converter builds on.
        /// </summary>
        private DataAccountToStringConverter CreateDataAccountToStringConverterInstance()
        {
            var ioc = IocService;
            var bTAAccountToStringConverter = ioc.ResolveToInstance<IConverter<BTAIntegration.Model.Account, string>>();
            var stringToBTAAccountConverter = ioc.ResolveToInstance<IConverter<string, BTAIntegration.Model.Account>>();
            return new DataAccountToStringConverter(bTAAccountToStringConverter, stringToBTAAccountConverter);
        }

        protected virtual void RegisterDomainAccountToStringConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.Account, string>>(GetConcreteInstanceOfDomainAccountToStringConverter);
            iocService.RegisterSingleton<IConverter<string, DomainModel.Account>>(GetConcreteInstanceOfDomainAccountToStringConverter);
        }

        protected virtual DomainAccountToStringConverter GetConcreteInstanceOfDomainAccountToStringConverter()
        {
            return _DomainAccountToStringConverter.Value;
        }

        /// <summary>
        /// Built on the data account pair resolved from the container, one layer above the data
        /// converter.
        /// </summary>
        private DomainAccountToStringConverter CreateDomainAccountToStringConverterInstance()
        {
            var ioc = IocService;
            var dataAccountToStringConverter = ioc.ResolveToInstance<IConverter<DataModel.IAccount, string>>();
            var stringToDataAccountConverter = ioc.ResolveToInstance<IConverter<string, DataModel.IAccount>>();
            return new DomainAccountToStringConverter(dataAccountToStringConverter, stringToDataAccountConverter);
        }

        protected virtual void RegisterAccountToStringConverters(IIoCService iocService)
        {
            iocService.RegisterSingleton<IConverter<DomainModel.IAccount, string>>(GetConcreteInstanceOfAccountToStringConverter);
            iocService.RegisterSingleton<IConverter<string, DomainModel.IAccount>>(GetConcreteInstanceOfAccountToStringConverter);
        }

        protected virtual AccountToStringConverter GetConcreteInstanceOfAccountToStringConverter()
        {
            return _AccountToStringConverter.Value;
        }

        /// <summary>
        /// Top of the chain: wraps the domain Account pair for the DomainModel.IAccount keys.
        /// Account without a namespace is the domain class picked by the alias.
        /// </summary>
        private AccountToStringConverter CreateAccountToStringConverterInstance()
        {
            var ioc = IocService;
            var domainAccountToStringConverter = ioc.ResolveToInstance<IConverter<DomainModel.Account, string>>();
            var stringToDomainAccountConverter = ioc.ResolveToInstance<IConverter<string, DomainModel.Account>>();
            return new AccountToStringConverter(domainAccountToStringConverter, stringToDomainAccountConverter);
        }

        /// <summary>
        /// Private, but the getter it registers is protected virtual, so a subclass replaces the
        /// line number converter there.
        /// </summary>
        private void RegisterLineNumberToStringBidirectionalConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<IBidirectionalConverter<LineNumber, string>>(
                GetConcreteInstanceOfLineNumberToStringBidirectionalConverter
                );
        }

        protected virtual IBidirectionalConverter<LineNumber, string> GetConcreteInstanceOfLineNumberToStringBidirectionalConverter()
        {
            return _LineNumberToStringBidirectionalConverter.Value;
        }

        #endregion

        #region DataCollection


        /// <summary>
        /// Registers the data collection converters; by default only VOD to the on-demand message
        /// part.
        /// </summary>
        protected virtual void RegisterDataCollectionConverters(IIoCService ioc)
        {
            RegisterVodToOnDemandSpecificMessagePartDataConverter(ioc);
        }
        
        private void RegisterVodToOnDemandSpecificMessagePartDataConverter(IIoCService ioc)
        {
            ioc.Register<IConverter<IVOD, OnDemandSpecificMessagePartData>>(GetConcreteInstanceOfVodToOnDemandSpecificMessagePartDataConverter);
        }

        private IConverter<IVOD, OnDemandSpecificMessagePartData> GetConcreteInstanceOfVodToOnDemandSpecificMessagePartDataConverter()
        {
            // Returns the converter's static Instance property, and is registered through
            // Register.
            return VodToOnDemandSpecificMessagePartDataConverter.Instance;
        }

        #endregion


        #region NestedType

        /// <summary>
        /// Defers building a converter until its first Convert. The factory is called when
        /// Converter is first read, and its result is kept in _Converter. A null result is not
        /// kept, so the factory runs again on the next call, as it also does after the factory
        /// throws. Convert is implemented explicitly, so it is callable only through an
        /// IConverter&lt;TInput, TOutput&gt; reference, which is how the factories above return it.
        /// </summary>
        class LazyConverter<TInput, TOutput> : IConverter<TInput, TOutput>
        {
            private Func<IConverter<TInput, TOutput>> ConverterFunction;

            private IConverter<TInput, TOutput> _Converter;

            protected virtual IConverter<TInput, TOutput> Converter
            {
                get
                {
                    // The check and the assignment are separate steps with no lock, so the cached
                    // value is only set once the factory has returned.
                    if(_Converter == null)
                    {
                        _Converter = ConverterFunction();
                    }
                    return _Converter;
                }
            }

            public LazyConverter(Func<IConverter<TInput, TOutput>> converterFunction)
            {
                // A null factory fails at construction with ArgumentNullException rather than on
                // the first Convert.
                ConverterFunction = converterFunction ?? throw new ArgumentNullException(nameof(converterFunction));
            }

            /// <summary>
            /// Every call goes to the cached inner converter. The first call also pays for building
            /// it, including every container resolve its factory performs.
            /// </summary>
            TOutput IConverter<TInput, TOutput>.Convert(TInput source)
            {
                return Converter.Convert(source);
            }
        }

        #endregion
    }
}
