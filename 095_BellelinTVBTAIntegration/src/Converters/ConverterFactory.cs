/*
 * Lazily creates one shared instance of each BTA converter and hands the same object to every
 * caller. Initialize stores four outside dependencies in static fields: a time service, a server
 * provider, a trailer converter and a client profile provider. Most properties go through
 * Singleton, which uses one lock object per converter and double-checked locking. A few use
 * Lazy<T>. Factory lambdas read other properties, so the first access to one converter can build
 * its whole dependency chain. Initialize must run before any getter whose factory reads the
 * injected fields, because the first instance built is cached and later Initialize calls do not
 * rebuild it.
 */
using System;
using System.Collections.Generic;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.BTAIntegration.Model;
using Server = Bellelin.TV.BTAIntegration.Model.Server;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;
using VODSortingOption = Bellelin.API.VODCatalog.VODSortingOption;


namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Holds no per-instance state. Every converter lives in a static field, so one object is
    /// shared by all code that reads a given property, and converters that depend on each other
    /// hold references to those same shared objects.
    /// </summary>
    public static class ConverterFactory
    {
        /// <summary>
        /// Each converter has its own lock object, so building one converter does not block callers
        /// of unrelated ones. When a factory reads another property, the inner lock is taken while
        /// the outer one is held, so nested locks are taken in dependency order.
        /// </summary>
        private static readonly object RecordingsConverterLock = new object();

        private static RecordingsConverter _recordingsConverter;

        /// <summary>
        /// The factory reads the RecordingConverter property. On first access this can also create
        /// RecordingConverter, AiringConverter and LTCConverter, each under its own lock.
        /// </summary>
        public static RecordingsConverter RecordingsConverter
        {
            get
            {
                return Singleton(ref _recordingsConverter,
                                 RecordingsConverterLock,
                                 () => new RecordingsConverter(RecordingConverter));
            }
        }


        /// <summary>
        /// Set only by Initialize and read only when FeatureSubscriptionConverter is first built.
        /// Whatever value it holds at that moment is what that converter keeps.
        /// </summary>
        private static ITimeService _TimeService;

        /// <summary>
        /// These backing fields are declared here, but their locks and properties sit further down
        /// in the API to BTA region and at the VODConverter property.
        /// </summary>
        private static GetDetailsResultToRentablesConverter _GetDetailsResultToRentablesConverter;
        private static GetCategoriesResultToCategoriesListConverter _GetCategoriesResultToCategoriesListConverter;
        private static GetCategoriesResultToCategoryConverter _GetCategoriesResultToCategoryConverter;
        private static VODConverter _VODConverter;

        /// <summary>
        /// Initialize stores this as given, null included. The creation lambdas of
        /// T_MovieToRentable, T_VodCategoryTypeToCategory, T_VodCategoryTypeToVODCatalogCategory,
        /// T_MovieToVODCatalogIVOD and MovieToVODVariant converters all read it.
        /// </summary>
        private static IValueProvider<ServerType, Server> _ServerProvider;
        /// <summary>
        /// The creation lambdas of VODConverter, T_MovieToRentableConverter,
        /// T_MovieToVODCatalogIVODConverter and MovieToVodVariantConverter read this field, so
        /// those converters all share whatever instance Initialize supplied.
        /// </summary>
        private static IConverter<T_TOP_MediaAssetsList, Boolean> _MediaAssetsListToHasTrailerConverter;
        /// <summary>
        /// Backing fields for the MimeTypeConverter and DrmSystemExternalTypeConverter properties.
        /// Their locks are declared next to those properties.
        /// </summary>
        private static MimeTypeConverter _MimeTypeConverter;
        private static DrmSystemExternalTypeConverter _DrmSystemExternalTypeConverter;
        /// <summary>
        /// Read only by the ProgramConverter Lazy factory, at the moment its Value is first
        /// requested.
        /// </summary>
        private static IValueProvider<ClientProfile> _ClientProfileProvider;


        /// <summary>
        /// Assigns the fields in order, and a throw expression checks its value before the
        /// assignment. For example, a null mediaAssetsListToHasTrailerConverter throws after
        /// _TimeService and _ServerProvider have already been replaced. A null
        /// clientProfileProvider throws after the first three fields are set. Converters created
        /// before this call keep the dependencies they were built with.
        /// </summary>
        public static void Initialize(ITimeService timeService,
                                      IValueProvider<ServerType, Server> serverProvider,
                                      IConverter<T_TOP_MediaAssetsList, Boolean> mediaAssetsListToHasTrailerConverter,
                                      IValueProvider<ClientProfile> clientProfileProvider)
        {
            _TimeService = timeService;

            _ServerProvider = serverProvider;
            _MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
            _ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        /// <summary>
        /// Guards creation of _recordingConverter only. The series recording converter below has
        /// its own lock object.
        /// </summary>
        private static readonly object RecordingConverterLock = new object();

        private static RecordingConverter _recordingConverter;
        /// <summary>
        /// Stored as the concrete type, but the property exposes it only through the
        /// IConverter&lt;T_Series, ISeriesDetailDataModel&gt; interface.
        /// </summary>
        private static SeriesRecordingConverter _SeriesRecordingConverter;
        private static readonly object _SeriesRecordingConverterLockObject = new object();

        /// <summary>
        /// Built from AiringConverter and LTCConverter. RecordingsConverter and
        /// SeriesRecordingConverter both receive this same instance, so none of the three
        /// converters holds a separate copy.
        /// </summary>
        public static RecordingConverter RecordingConverter
        {
            get
            {
                return Singleton(ref _recordingConverter,
                    RecordingConverterLock,
                    () => new RecordingConverter(AiringConverter, LTCConverter));
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot obtain it. The factory reads
        /// RecordingConverter, which may create that converter and its own dependencies first.
        /// </summary>
        internal static IConverter<T_Series, ISeriesDetailDataModel> SeriesRecordingConverter
        {
            get
            {
                return Singleton(ref _SeriesRecordingConverter,
                    _SeriesRecordingConverterLockObject,
                    () => new SeriesRecordingConverter(RecordingConverter));
            }
        }

        private static readonly object LTCConverterLock = new object();

        private static LTCConverter _LTCConverter;

        /// <summary>
        /// Has no constructor dependencies. RecordingConverter and RecordingQuotaConverter are both
        /// handed this one shared instance.
        /// </summary>
        public static LTCConverter LTCConverter
        {
            get
            {
                return Singleton(ref _LTCConverter, LTCConverterLock, () => new LTCConverter());
            }
        }

        private static readonly object RecordingQuotaConverterLock = new object();

        private static RecordingQuotaConverter _RecordingQuotaConverter;

        /// <summary>
        /// The factory reads LTCConverter, so quota conversion and recording conversion share the
        /// same LTC converter object.
        /// </summary>
        public static RecordingQuotaConverter RecordingQuotaConverter
        {
            get
            {
                return Singleton(ref _RecordingQuotaConverter,
                                 RecordingQuotaConverterLock,
                                 () => new RecordingQuotaConverter(LTCConverter));
            }
        }

        private static readonly object AiringConverterLock = new object();

        private static AiringConverter _airingConverter;

        /// <summary>
        /// A leaf with no dependencies. It is shared by RecordingConverter and SearchConverter.
        /// </summary>
        public static AiringConverter AiringConverter
        {
            get
            {
                return Singleton(ref _airingConverter,
                                 AiringConverterLock,
                                 () => new AiringConverter());
            }
        }

        private static readonly object SearchConverterLock = new object();

        private static SearchConverter _SearchConverter;

        /// <summary>
        /// Reads VODConverter, which captures _MediaAssetsListToHasTrailerConverter. If this is
        /// first read before Initialize, that chain is built with a null trailer converter and
        /// stays cached. ErrorConverter here resolves to this class's property, which returns the
        /// shared ErrorConverter.Instance.
        /// </summary>
        public static SearchConverter SearchConverter
        {
            get
            {
                return Singleton(ref _SearchConverter,
                                 SearchConverterLock,
                                 () => new SearchConverter(VODConverter, AiringConverter, ErrorConverter));
            }
        }

        private static readonly object ParentalRatingConverterLock = new object();

        private static ParentalRatingConverter _parentalRatingConverter;

        /// <summary>
        /// ProgramConverter's Lazy factory also reads this property, so program conversion shares
        /// this instance.
        /// </summary>
        public static ParentalRatingConverter ParentalRatingConverter
        {
            get
            {
                return Singleton(ref _parentalRatingConverter,
                                 ParentalRatingConverterLock,
                                 () => new ParentalRatingConverter());
            }
        }

        private static readonly object ConsentConverterLock = new object();

        private static ConsentConverter _consentConverter;

        public static ConsentConverter ConsentConverter
        {
            get
            {
                return Singleton(ref _consentConverter,
                    ConsentConverterLock,
                    () => new ConsentConverter());
            }
        }

        private static readonly object CategoryLabelConverterLock = new object();

        private static CategoryLabelConverter _categoryLabelConverter;

        /// <summary>
        /// Like ParentalRatingConverter, this is also passed into ProgramConverter when that
        /// converter is first created.
        /// </summary>
        public static CategoryLabelConverter CategoryLabelConverter
        {
            get
            {
                return Singleton(ref _categoryLabelConverter,
                    CategoryLabelConverterLock,
                    () => new CategoryLabelConverter());
            }
        }

        /// <summary>
        /// Lock for _VODConverter. That field is declared with the other backing fields near the
        /// top of the class.
        /// </summary>
        private static readonly object _VODConverterLock = new object();

        /// <summary>
        /// The only dependency is the trailer converter from Initialize. SearchConverter receives
        /// this instance rather than creating its own.
        /// </summary>
        public static VODConverter VODConverter
        {
            get
            {
                return Singleton(ref _VODConverter,
                                 _VODConverterLock,
                                 () => new VODConverter(_MediaAssetsListToHasTrailerConverter));
            }
        }

        private static readonly object _AccountConverterLock = new object();

        private static AccountConverter _AccountConverter;

        public static AccountConverter AccountConverter
        {
            get
            {
                return Singleton(ref _AccountConverter,
                    _AccountConverterLock,
                    () => new AccountConverter());
            }
        }

        private static readonly object _UserDefinedFieldsToAccountProfileConverterLock = new object();

        /// <summary>
        /// The field is typed as the interface rather than the concrete class, so Singleton infers
        /// T as that interface. The lambda's concrete object converts to it implicitly.
        /// </summary>
        private static IConverter<IEnumerable<UserDefinedField>, IAccountProfile> _UserDefinedFieldsToAccountProfileConverter;

        public static IConverter<IEnumerable<UserDefinedField>, IAccountProfile> UserDefinedFieldsToAccountProfileConverter
        {
            get
            {
                return Singleton(ref _UserDefinedFieldsToAccountProfileConverter,
                    _UserDefinedFieldsToAccountProfileConverterLock,
                    () => new UserDefinedFieldsToAccountProfileConverter());
            }
        }

        private static readonly object _ParentalControlConverterLock = new object();

        private static ParentalControlConverter _ParentalControlConverter;

        /// <summary>
        /// The field keeps the concrete type, and the property widens it to
        /// IConverter&lt;T_AccountInfo, IParentalControlSettings&gt; on return.
        /// </summary>
        public static IConverter<T_AccountInfo, IParentalControlSettings> ParentalControlConverter
        {
            get
            {
                return Singleton(ref _ParentalControlConverter,
                                 _ParentalControlConverterLock,
                                 () => new ParentalControlConverter());
            }
        }


        private static readonly object _PaymentSettingsToBtaConverterLock = new object();

        private static PaymentSettingsToBTADocUpdateAccountInfoConverter _PaymentSettingsToBtaConverter;

        /// <summary>
        /// Maps payment settings into the BTA account update document. The reverse mapping is
        /// T_AccountInfoToPaymentSettingsConverter below, and the two are separate instances.
        /// </summary>
        public static IConverter<IPaymentSettings, BTADocUpdateAccountInfo> PaymentSettingsToBTAConverter
        {
            get
            {
                return Singleton(ref _PaymentSettingsToBtaConverter,
                                 _PaymentSettingsToBtaConverterLock,
                                 () => new PaymentSettingsToBTADocUpdateAccountInfoConverter());
            }
        }

        private static readonly object _T_AccountInfoToPaymentSettingsConverterLock = new object();

        private static T_AccountInfoToPaymentSettingsConverter _T_AccountInfoToPaymentSettingsConverter;

        public static IConverter<T_AccountInfo, IPaymentSettings> T_AccountInfoToPaymentSettingsConverter
        {
            get
            {
                return Singleton(ref _T_AccountInfoToPaymentSettingsConverter,
                                 _T_AccountInfoToPaymentSettingsConverterLock,
                                 () => new T_AccountInfoToPaymentSettingsConverter());
            }
        }
        
        /// <summary>
        /// Nothing is cached here: each read returns the static Instance of the ErrorConverter
        /// type. The Converters namespace prefix is required because, inside this class, the simple
        /// name ErrorConverter resolves to this property and not to the type.
        /// </summary>
        [Obsolete("2021/11/19: Use Bellelin.TV.BTAIntegration.Converters.ErrorConverter.Instance directly.")]
        public static IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> ErrorConverter
        {
            get
            {
                return Converters.ErrorConverter.Instance;
            }
        }

        private static readonly object _ReplayExceptionToAPIErrorConverterLock = new object();

        private static ReplayExceptionToDomainErrorConverter _ReplayExceptionToAPIErrorConverter;

        /// <summary>
        /// The property and field names say APIError, but the object created is a
        /// ReplayExceptionToDomainErrorConverter, and the property type is that class.
        /// </summary>
        public static ReplayExceptionToDomainErrorConverter ReplayExceptionToAPIErrorConverter
        {
            get
            {
                return Singleton(ref _ReplayExceptionToAPIErrorConverter,
                                 _ReplayExceptionToAPIErrorConverterLock,
                                 () => new ReplayExceptionToDomainErrorConverter());
            }
        }

        private static readonly object _ReplayErrorToAPIErrorConverterLock = new object();

        private static ReplayErrorToDomainErrorConverter _ReplayErrorToAPIErrorConverter;

        public static ReplayErrorToDomainErrorConverter ReplayErrorToAPIErrorConverter
        {
            get
            {
                return Singleton(ref _ReplayErrorToAPIErrorConverter,
                                 _ReplayErrorToAPIErrorConverterLock,
                                 () => new ReplayErrorToDomainErrorConverter());
            }
        }

        private static readonly object StreamingSessionConverterLock = new object();

        private static StreamingSessionConverter _StreamingSessionConverter;

        public static StreamingSessionConverter StreamingSessionConverter
        {
            get
            {
                return Singleton(ref _StreamingSessionConverter,
                                 StreamingSessionConverterLock,
                                 () => new StreamingSessionConverter());
            }
        }

        private static readonly object _ClearClientConverterLock = new object();

        private static ClearClientConverter _ClearClientConverter;

        /// <summary>
        /// Shares the MimeTypeConverter instance with DRMClientConverter, so both client converters
        /// map MIME types through the same object.
        /// </summary>
        public static ClearClientConverter ClearClientConverter
        {
            get
            {
                return Singleton(ref _ClearClientConverter,
                    _ClearClientConverterLock,
                    () => new ClearClientConverter(MimeTypeConverter));
            }
        }

        private static readonly object _DRMClientConverterLock = new object();

        private static DrmClientConverter _DRMClientConverter;

        /// <summary>
        /// Needs two shared leaf converters. Reading them inside this factory takes their locks
        /// while _DRMClientConverterLock is held.
        /// </summary>
        public static DrmClientConverter DRMClientConverter
        {
            get
            {
                return Singleton(ref _DRMClientConverter,
                    _DRMClientConverterLock,
                    () => new DrmClientConverter(MimeTypeConverter, DrmSystemExternalTypeConverter));
            }
        }

        private static readonly object _MimeTypeConverterLock = new object();

        /// <summary>
        /// Backed by _MimeTypeConverter, which is declared at the top of the class.
        /// ClearClientConverter and DRMClientConverter both reach it through this getter.
        /// </summary>
        public static MimeTypeConverter MimeTypeConverter
        {
            get
            {
                return Singleton(ref _MimeTypeConverter,
                    _MimeTypeConverterLock,
                    () => new MimeTypeConverter());
            }
        }

        private static readonly object _DrmSystemExternalTypeConverterLock = new object();

        /// <summary>
        /// Backed by _DrmSystemExternalTypeConverter, declared at the top of the class. Only
        /// DRMClientConverter's factory reads it here.
        /// </summary>
        public static DrmSystemExternalTypeConverter DrmSystemExternalTypeConverter
        {
            get
            {
                return Singleton(ref _DrmSystemExternalTypeConverter,
                    _DrmSystemExternalTypeConverterLock,
                    () => new DrmSystemExternalTypeConverter());
            }
        }

        private static readonly object _DeviceConverterLock = new object();

        private static DeviceConverter _DeviceConverter;

        public static DeviceConverter DeviceConverter
        {
            get
            {
                return Singleton(ref _DeviceConverter,
                                 _DeviceConverterLock,
                                 () => new DeviceConverter());
            }
        }

        private static readonly object _FeatureSubscriptionConverterLock = new object();

        private static FeatureSubscriptionConverter _FeatureSubscriptionConverter;

        /// <summary>
        /// Captures _TimeService at creation. If this is first read before Initialize, the
        /// converter is built with a null time service and Singleton returns that same object from
        /// then on.
        /// </summary>
        public static IConverter<T_AccountInfo, IFeatureSubscription> FeatureSubscriptionConverter
        {
            get
            {
                return Singleton(ref _FeatureSubscriptionConverter,
                    _FeatureSubscriptionConverterLock,
                    () => new FeatureSubscriptionConverter(_TimeService));
            }
        }

        private static readonly object _CategorySubscriptionConverterLock = new object();

        private static CategorySubscriptionConverter _CategorySubscriptionConverter;

        public static CategorySubscriptionConverter CategorySubscriptionConverter
        {
            get
            {
                return Singleton(ref _CategorySubscriptionConverter,
                    _CategorySubscriptionConverterLock,
                    () => new CategorySubscriptionConverter());
            }
        }

        #region Some of those are public until the model is cleaned up; after that they can be internal

        /// <summary>
        /// A covariant, parameterless factory delegate used as Singleton's callback. Lambdas passed
        /// to Singleton convert to it just as they would to Func&lt;T&gt;.
        /// </summary>
        private delegate T Callback<out T>();

        /// <summary>
        /// Double-checked locking over a caller-owned static field passed by ref. The outer null
        /// test skips the lock once the field is set. The inner test stops a second thread that
        /// waited on the lock from building another instance. For example, threads A and B both see
        /// null, A enters and assigns, then B enters, sees the value and returns A's object. If
        /// callback throws, the field stays null and the next call runs the callback again. If
        /// callback returns null, every call reruns it.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // The arguments are checked before the instance. For example, a null lock throws even
            // when the field is already set.
            if (instanceLock == null)
            {
                throw new ArgumentNullException(nameof(instanceLock));
            }

            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = callback();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Convenience overload for types with a public parameterless constructor. It wraps new T()
        /// as the callback and inherits the same locking rules.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            return Singleton(ref instance, instanceLock, () => new T());
        }

        #endregion Some of those are public until the model is cleaned up; after that they can be internal

        #region API to BTA converters

        private static readonly object GetCategoriesResultToCategoriesListConverterLock = new object();

        /// <summary>
        /// Shares T_VodCategoryTypeToCategoryConverter with GetCategoriesToCategoryConverter.
        /// Through that converter, both depend on _ServerProvider as it stood when that converter
        /// was first created.
        /// </summary>
        public static GetCategoriesResultToCategoriesListConverter GetCategoriesResultToCategoriesListConverter
        {
            get
            {
                return Singleton(ref _GetCategoriesResultToCategoriesListConverter,
                    GetCategoriesResultToCategoriesListConverterLock,
                    () => new GetCategoriesResultToCategoriesListConverter(T_VodCategoryTypeToCategoryConverter));
            }
        }

        private static readonly object GetCategoriesResultToCategoryConverterLock = new object();

        /// <summary>
        /// The property name differs from its backing field and lock names. Callers must use
        /// GetCategoriesToCategoryConverter.
        /// </summary>
        public static GetCategoriesResultToCategoryConverter GetCategoriesToCategoryConverter
        {
            get
            {
                return Singleton(ref _GetCategoriesResultToCategoryConverter,
                    GetCategoriesResultToCategoryConverterLock,
                    () => new GetCategoriesResultToCategoryConverter(T_VodCategoryTypeToCategoryConverter));
            }
        }

        private static readonly object GetDetailsResultToRentablesConverterLock = new object();

        /// <summary>
        /// Reads T_MovieToRentableConverter, which in turn needs
        /// T_MovieToMediaConfigurationConverter and two fields from Initialize. The first access
        /// can therefore build three converters.
        /// </summary>
        public static GetDetailsResultToRentablesConverter GetDetailsResultToRentablesConverter
        {
            get
            {
                return Singleton(ref _GetDetailsResultToRentablesConverter,
                                 GetDetailsResultToRentablesConverterLock,
                                 () => new GetDetailsResultToRentablesConverter(T_MovieToRentableConverter));
            }
        }

        private static readonly object T_MovieToRentableConverterLock = new object();

        private static T_MovieToRentableConverter _T_MovieToRentableConverter;

        /// <summary>
        /// Combines the shared media configuration converter with the server provider and trailer
        /// converter captured from Initialize at first creation.
        /// </summary>
        public static T_MovieToRentableConverter T_MovieToRentableConverter
        {
            get
            {
                return Singleton(ref _T_MovieToRentableConverter,
                                 T_MovieToRentableConverterLock,
                                 () => new T_MovieToRentableConverter(T_MovieToMediaConfigurationConverter, _ServerProvider, _MediaAssetsListToHasTrailerConverter));
            }
        }

        private static readonly object T_MovieToMediaConfigurationConverterLock = new object();

        private static T_MovieToMediaConfigurationConverter _T_MovieToMediaConfigurationConverter;

        public static T_MovieToMediaConfigurationConverter T_MovieToMediaConfigurationConverter
        {
            get
            {
                return Singleton(ref _T_MovieToMediaConfigurationConverter,
                                 T_MovieToMediaConfigurationConverterLock,
                                 () => new T_MovieToMediaConfigurationConverter());
            }
        }

        private static readonly object T_VodCategoryTypeToCategoryConverterLock = new object();

        private static T_VodCategoryTypeToCategoryConverter _T_VodCategoryTypeToCategoryConverter;

        /// <summary>
        /// Depends only on _ServerProvider. Both category result converters above receive this one
        /// instance.
        /// </summary>
        public static T_VodCategoryTypeToCategoryConverter T_VodCategoryTypeToCategoryConverter
        {
            get
            {
                return Singleton(ref _T_VodCategoryTypeToCategoryConverter,
                                 T_VodCategoryTypeToCategoryConverterLock,
                                 () => new T_VodCategoryTypeToCategoryConverter(_ServerProvider));
            }
        }

        private static readonly object LanguageToISO3166_1Alpha2ConverterLock = new object();

        private static LanguageToISO3166_1Alpha2Converter _LanguageToISO3166_1Alpha2Converter;

        public static LanguageToISO3166_1Alpha2Converter LanguageToISO3166_1Alpha2Converter
        {
            get
            {
                return Singleton(ref _LanguageToISO3166_1Alpha2Converter,
                                 LanguageToISO3166_1Alpha2ConverterLock,
                                 () => new LanguageToISO3166_1Alpha2Converter());
            }
        }

        private static readonly object SystemInformationToBTAOsTypeConverterLock = new object();

        private static SystemInformationToBTAOsTypeConverter _SystemInformationToBTAOsTypeConverter;

        public static SystemInformationToBTAOsTypeConverter SystemInformationToBTAOsTypeConverter
        {
            get
            {
                return Singleton(ref _SystemInformationToBTAOsTypeConverter,
                    SystemInformationToBTAOsTypeConverterLock,
                    () => new SystemInformationToBTAOsTypeConverter());
            }
        }

        private static readonly object PlatformToBTAOsTypeConverterLock = new object();

        private static PlatformToBTAOsTypeConverter _PlatformToBTAOsTypeConverter;

        public static PlatformToBTAOsTypeConverter PlatformToBTAOsTypeConverter
        {
            get
            {
                return Singleton(ref _PlatformToBTAOsTypeConverter,
                    PlatformToBTAOsTypeConverterLock,
                    () => new PlatformToBTAOsTypeConverter());
            }
        }

        private static readonly object DeviceInfoConverterLock = new object();

        private static DeviceInfoConverter _DeviceInfoConverter;

        public static DeviceInfoConverter DeviceInfoConverter
        {
            get
            {
                return Singleton(ref _DeviceInfoConverter,
                                 DeviceInfoConverterLock,
                                 () => new DeviceInfoConverter());
            }
        }

        #endregion API to BTA converters


        #region BTA to API converters

        private static readonly object T_VodCategoryTypeToVODCatalogCategoryConverterLock = new object();

        private static T_VodCategoryTypeToVODCatalogCategoryConverter _T_VodCategoryTypeToVODCatalogCategoryConverter;

        public static T_VodCategoryTypeToVODCatalogCategoryConverter T_VodCategoryTypeToVODCatalogCategoryConverter
        {
            get
            {
                // Reads SortingOptionConverter, a Lazy value, from inside this lock. It also
                // captures _ServerProvider, so Initialize should precede the first read.
                return Singleton(ref _T_VodCategoryTypeToVODCatalogCategoryConverter,
                                 T_VodCategoryTypeToVODCatalogCategoryConverterLock,
                                 () => new T_VodCategoryTypeToVODCatalogCategoryConverter(_ServerProvider, SortingOptionConverter));
            }
        }

        #region Sorting converters

        /// <summary>
        /// Lazy&lt;T&gt; with no mode argument uses ExecutionAndPublication, so concurrent first
        /// reads get one instance. Unlike Singleton, if the factory throws, that exception is
        /// cached and rethrown on each later Value read.
        /// </summary>
        private static readonly Lazy<IConverter<T_SortingOptions, VODSortingOption>> _SortingOptionConverter =
            new Lazy<IConverter<T_SortingOptions, VODSortingOption>>(() => new T_SortingOptionToVODSortingOptionConverter());

        public static IConverter<T_SortingOptions, VODSortingOption> SortingOptionConverter
        {
            get
            {
                return _SortingOptionConverter.Value;
            }
        }

        #endregion Sorting converters

        #region Template and Category converters

        /// <summary>
        /// The Lazy object is built during static initialization of this class, but its lambda runs
        /// only on the first Value read. That is when
        /// T_VodCategoryTypeToVODCatalogCategoryConverter, and through it _ServerProvider, is read.
        /// </summary>
        private static readonly Lazy<IConverter<Tuple<T_VodCategoryType, string>, ICategory>>
            _T_VodCategoryTypeToTemplatedCategoryConverter = new Lazy<IConverter<Tuple<T_VodCategoryType, string>, ICategory>>(
                () => new T_VodCategoryTypeToTemplatedCategoryConverter(T_VodCategoryTypeToVODCatalogCategoryConverter)
            );

        /// <summary>
        /// Input is a pair of a BTA category and a string. The wrapped converter is the same shared
        /// VOD catalog category converter returned by its own property.
        /// </summary>
        public static IConverter<Tuple<T_VodCategoryType, string>, ICategory> T_VodCategoryTypeToTemplatedCategoryConverter
        {
            get
            {
                return _T_VodCategoryTypeToTemplatedCategoryConverter.Value;
            }
        }

        #endregion Template and Category converters

        private static readonly object T_MovieToVodCatalogIVODConverterLock = new object();

        private static T_MovieToVODCatalogIVODConverter _T_MovieToVodCatalogIVODConverter;

        /// <summary>
        /// Shares MediaDistributionProfilesBidirectionalConverter with MovieToVodVariantConverter,
        /// and captures the server provider and trailer converter supplied by Initialize.
        /// </summary>
        public static T_MovieToVODCatalogIVODConverter T_MovieToVODCatalogIVODConverter
        {
            get
            {
                return Singleton(ref _T_MovieToVodCatalogIVODConverter,
                    T_MovieToVodCatalogIVODConverterLock,
                    () => new T_MovieToVODCatalogIVODConverter(_ServerProvider, _MediaAssetsListToHasTrailerConverter, MediaDistributionProfilesBidirectionalConverter));
            }
        }

        private static readonly object ContentTypeConverterLock = new object();

        private static ContentTypeConverter _ContentTypeConverter;

        public static ContentTypeConverter ContentTypeConverter
        {
            get
            {
                // Receives ErrorConverter.Instance through the obsolete property, so
                // ContentTypeConverter and SearchConverter map errors with the same object.
                return Singleton(ref _ContentTypeConverter,
                    ContentTypeConverterLock,
                    () => new ContentTypeConverter(ErrorConverter));
            }
        }

        private static readonly object _MediaDistributionProfilesBidirectionalConverterLock = new object();

        private static MediaDistributionProfilesBidirectionalConverter _MediaDistributionProfilesBidirectionalConverter;

        /// <summary>
        /// A leaf with no dependencies. The VOD catalog movie converter and the variant converter
        /// hold this same instance.
        /// </summary>
        public static MediaDistributionProfilesBidirectionalConverter MediaDistributionProfilesBidirectionalConverter
        {
            get
            {
                return Singleton(ref _MediaDistributionProfilesBidirectionalConverter,
                    _MediaDistributionProfilesBidirectionalConverterLock,
                    () => new MediaDistributionProfilesBidirectionalConverter());
            }
        }

        /// <summary>
        /// Declared before its lock, unlike most pairs here. The field uses camel case while the
        /// lock and property use other casings.
        /// </summary>
        private static MovieToVODVariantConverter _movieToVodVariantConverter;
        private static readonly object _MovieToVODVariantConverterLock = new object();

        /// <summary>
        /// Has the same three constructor inputs as T_MovieToVODCatalogIVODConverter, but it is a
        /// separate converter type with its own cached instance.
        /// </summary>
        public static MovieToVODVariantConverter MovieToVodVariantConverter
        {
            get
            {
                return Singleton(ref _movieToVodVariantConverter,
                                 _MovieToVODVariantConverterLock,
                                 () => new MovieToVODVariantConverter(_ServerProvider,
                                                                      _MediaAssetsListToHasTrailerConverter,
                                                                      MediaDistributionProfilesBidirectionalConverter));
            }
        }

        #endregion BTA to API converters

        #region Convert methods for backward compatibility

        /// <summary>
        /// Thread-safe Lazy in the default mode. The first BannerConverter read creates the
        /// instance, and any exception from that creation is cached.
        /// </summary>
        private static readonly System.Lazy<IConverter<T_BTABanner, BannerDataModel>> _BannerConverter = new Lazy<IConverter<T_BTABanner, BannerDataModel>>(
            () => new  BannerConverter()
        );

        public static IConverter<T_BTABanner, BannerDataModel> BannerConverter
        {
            get
            {
                return _BannerConverter.Value;
            }
        }

        #endregion Convert methods for backward compatibility

        /// <summary>
        /// Not cached here. It returns the static Instance of the BTAErrorToAPIErrorConverter type,
        /// and the Converters prefix is needed because this property has the same simple name as
        /// that type.
        /// </summary>
        public static IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> BTAErrorToAPIErrorConverter
        {
            get
            {
                return Converters.BTAErrorToAPIErrorConverter.Instance;
            }
        }

        /// <summary>
        /// Maps the BTA DRMProtocol type to the data model's DrmProtocol. The Lazy is thread-safe
        /// by default and is created on first read.
        /// </summary>
        private static readonly System.Lazy<IConverter<DRMProtocol, DrmProtocol>> _BTAToDataDrmProtocolConverter =
            new Lazy<IConverter<DRMProtocol, DrmProtocol>>(() => new DrmProtocolConverter());

        public static IConverter<DRMProtocol, DrmProtocol> BTAToDataDrmProtocolConverter
        {
            get
            {
                return _BTAToDataDrmProtocolConverter.Value;
            }
        }

        /// <summary>
        /// Explicitly ExecutionAndPublication, so only one thread runs the factory. The factory
        /// reads _ClientProfileProvider at first Value access, so Initialize must come first. If
        /// construction throws, the same exception is rethrown on every later read.
        /// </summary>
        private static System.Lazy<ProgramConverter> _LazyProgramConverter = new System.Lazy<ProgramConverter>(
            () => new ProgramConverter(ParentalRatingConverter, CategoryLabelConverter, _ClientProfileProvider),
            System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Exposes the converter only through IConverter&lt;ProgramDetailv2, IProgramDataModel&gt;.
        /// Every caller receives the single instance held by _LazyProgramConverter.
        /// </summary>
        public static IConverter<ProgramDetailv2, IProgramDataModel> ProgramConverter
        {
            get
            {
                return _LazyProgramConverter.Value;
            }
        }
    }
}
