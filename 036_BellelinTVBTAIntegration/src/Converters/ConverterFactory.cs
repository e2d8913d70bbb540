/*
 * Builds each converter of the BTA integration on first request and returns that same instance
 * afterwards. Dependencies are wired through the same properties, so shared ones such as the
 * error, LTC or MIME type converters are built only once. Most properties go through the Singleton
 * helper, a double-checked lock with a separate lock object per converter; three use Lazy<T>
 * instead. Initialize stores the time service, server provider and trailer converter that some
 * factory delegates pass on. It must run before those converters are first requested, because a
 * cached instance is never rebuilt.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Used to create all converters with the proper converters dependency injection
    /// </summary>
    public static class ConverterFactory
    {
        /// <summary>
        /// Initializes the <see cref="ConverterFactory"/> class.
        /// </summary>
        /// <param name="timeService">The time service.</param>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="mediaAssetsListToHasTrailerConverter">The boolean converter to convert a mediaAssetsList to a has trailer boolean.</param>
        /// <exception cref="ArgumentNullException">mediaAssetsListToHasTrailerConverter</exception>
        public static void Initialize(IReadOnlyTimeService<System.Threading.Tasks.Task<DateTime>> timeService, IValueProvider<ServerType, Server> serverProvider,
                                        IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            // Stored as given. FeatureSubscriptionConverter is the only converter here that
            // receives it, and it gets null if Initialize has not run or was passed null.
            _TimeService = timeService;   // Can be null.

            // Passed to T_MovieToRentableConverter, T_VODCategoryTypeToCategoryConverter,
            // T_VODCategoryTypeToVODCatalogCategoryConverter and T_MovieToVODCatalogIVODConverter
            // when each is first built. A later Initialize call does not reach instances that are
            // already cached.
            _ServerProvider = serverProvider;  // Can be null.

            // Unlike the two values above, this one is mandatory. If it throws, the time service
            // and server provider have already been replaced while this field keeps its previous
            // value.
            _MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        #region Private Variables
        /// <summary>
        /// Static, so it is shared by all callers and overwritten by each Initialize call.
        /// </summary>
        private static IReadOnlyTimeService<System.Threading.Tasks.Task<DateTime>> _TimeService;

        private static IValueProvider<ServerType, Server> _ServerProvider;

        /// <summary>
        /// Stays null until Initialize succeeds, so any converter built from it before then
        /// receives null.
        /// </summary>
        private static IConverter<T_TOP_MediaAssetsList, bool> _MediaAssetsListToHasTrailerConverter;
        #endregion

        #region Private Methods
        /// <summary>
        /// The factory signature used by Singleton. It is covariant in T, so a callback producing a
        /// derived type can stand where a base-type callback is expected.
        /// </summary>
        private delegate T Callback<out T>();

        /// <summary>
        /// Returns the instance held in the referenced static field, and calls callback to create
        /// it only while that field is null. The ref parameter lets one helper fill any of the
        /// fields below, and instanceLock must be the lock object paired with that field.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // default(object) is null, so this rejects a missing lock before the field is read.
            if (instanceLock == default(object))
            {
                throw new ArgumentNullException(nameof(instanceLock));
            }

            // A null callback is rejected even when the instance already exists, so the argument
            // check does not depend on cache state.
            if (callback == default(Callback<T>))
            {
                throw new ArgumentNullException(nameof(callback));
            }

            // Fast path: once the field is set, callers return without taking the lock.
            if (instance == null)
            {
                // Each converter has its own lock object, so building one converter does not block
                // callers of unrelated ones. Dependencies resolved inside callback take their own
                // locks while this one is still held.
                lock (instanceLock)
                {
                    // Checked again under the lock because another thread may have built the
                    // instance between the first check and acquiring the lock. Without this check,
                    // two instances could be created and the first one overwritten.
                    if (instance == null)
                    {
                        // If callback throws, the lock is released, the field stays null and the
                        // next access tries again. If callback returns null, the field also stays
                        // null, and every later access calls callback again.
                        instance = callback();
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Overload for types with a public parameterless constructor; it builds the instance with
        /// new T() through the general helper above.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            return Singleton(ref instance, instanceLock, () => new T());
        }
        #endregion
        #region ShowCaseConverter
        private static readonly object ShowCaseConverterLock = new object();
        private static ShowCaseConverter _showCaseConverter;
        public static ShowCaseConverter ShowCaseConverter
        {
            get
            {
                // Requesting this property also builds RecordingConverter and VODConverter, and
                // through them AiringConverter, LTCConverter, ProgramConverter,
                // ParentalRatingConverter and CategoryLabelConverter, each only if it is not
                // already cached. VODConverter captures the trailer converter from Initialize at
                // that moment.
                return Singleton(ref _showCaseConverter, ShowCaseConverterLock, () => new ShowCaseConverter(RecordingConverter, VODConverter));
            }
        }
        #endregion
        #region ShowCaseTypeConverter
        private static readonly object ShowCaseTypeConverterLock = new object();
        private static ShowCaseTypeConverter _showCaseTypeConverter;
        public static ShowCaseTypeConverter ShowCaseTypeConverter
        {
            get
            {
                // Has no constructor dependencies, so it does not rely on Initialize having run.
                return Singleton(ref _showCaseTypeConverter, ShowCaseTypeConverterLock, () => new ShowCaseTypeConverter());
            }
        }
        #endregion
        #region RecordingsConverter
        private static readonly object RecordingsConverterLock = new object();
        private static RecordingsConverter _recordingsConverter;
        public static RecordingsConverter RecordingsConverter
        {
            get
            {
                // Wraps the cached instance returned by the RecordingConverter property, so both
                // properties lead to one shared RecordingConverter.
                return Singleton(ref _recordingsConverter, RecordingsConverterLock, () => new RecordingsConverter(RecordingConverter));
            }
        }
        #endregion
        #region RecordingConverter
        private static readonly object RecordingConverterLock = new object();
        private static RecordingConverter _recordingConverter;
        public static RecordingConverter RecordingConverter
        {
            get
            {
                // Arguments are evaluated left to right: AiringConverter is resolved first, then
                // LTCConverter, each under its own lock while RecordingConverterLock is held.
                return Singleton(ref _recordingConverter, RecordingConverterLock, () => new RecordingConverter(AiringConverter, LTCConverter));
            }
        }
        #endregion
        #region LTCConverter
        private static readonly object LTCConverterLock = new object();
        private static LTCConverter _LTCConverter;
        public static LTCConverter LTCConverter
        {
            get
            {
                // This one instance is shared, because RecordingConverter and
                // RecordingQuotaConverter both receive it.
                return Singleton(ref _LTCConverter, LTCConverterLock, () => new LTCConverter());
            }
        }
        #endregion
        #region RecordingQuotaConverter
        private static readonly object RecordingQuotaConverterLock = new object();
        private static RecordingQuotaConverter _RecordingQuotaConverter;
        public static RecordingQuotaConverter RecordingQuotaConverter
        {
            get
            {
                // Reuses the LTCConverter that RecordingConverter also holds, building it here if
                // this is the first request.
                return Singleton(ref _RecordingQuotaConverter, RecordingQuotaConverterLock, () => new RecordingQuotaConverter(LTCConverter));
            }
        }
        #endregion
        #region AiringConverter
        private static readonly object AiringConverterLock = new object();
        private static AiringConverter _airingConverter;
        public static AiringConverter AiringConverter
        {
            get
            {
                // Building AiringConverter pulls in ProgramConverter, so locks are taken from
                // airing to program and then to its rating and category label converters.
                return Singleton(ref _airingConverter, AiringConverterLock, () => new AiringConverter(ProgramConverter));
            }
        }
        #endregion
        #region ProgramConverter
        private static readonly object ProgramConverterLock = new object();
        private static ProgramConverter _programConverter;
        public static ProgramConverter ProgramConverter
        {
            get
            {
                // ParentalRatingConverter and CategoryLabelConverter have no dependencies, which
                // ends this chain.
                return Singleton(ref _programConverter, ProgramConverterLock, () => new ProgramConverter(ParentalRatingConverter, CategoryLabelConverter));
            }
        }
        #endregion
        #region ParentalRatingConverter
        private static readonly object ParentalRatingConverterLock = new object();
        private static ParentalRatingConverter _parentalRatingConverter;
        public static ParentalRatingConverter ParentalRatingConverter
        {
            get
            {
                return Singleton(ref _parentalRatingConverter, ParentalRatingConverterLock, () => new ParentalRatingConverter());
            }
        }
        #endregion
        #region ConsentConverter
        private static readonly object ConsentConverterLock = new object();
        private static ConsentConverter _consentConverter;
        public static ConsentConverter ConsentConverter
        {
            get
            {
                return Singleton(ref _consentConverter, ConsentConverterLock, () => new ConsentConverter());
            }
        }
        #endregion
        #region CategoryLabelConverter
        private static readonly object CategoryLabelConverterLock = new object();
        private static CategoryLabelConverter _categoryLabelConverter;
        public static CategoryLabelConverter CategoryLabelConverter
        {
            get
            {
                return Singleton(ref _categoryLabelConverter, CategoryLabelConverterLock, () => new CategoryLabelConverter());
            }
        }
        #endregion
        #region VODConverter
        private static readonly object _VODConverterLock = new object();
        private static VODConverter _VODConverter;
        public static VODConverter VODConverter
        {
            get
            {
                // Reads the field directly while building, and this cached instance is never
                // rebuilt. If Initialize has not run yet, the VODConverter gets null, and later
                // Initialize calls do not reach it. ShowCaseConverter and SearchConverter both
                // depend on this instance.
                return Singleton(ref _VODConverter, _VODConverterLock, () => new VODConverter(_MediaAssetsListToHasTrailerConverter));
            }
        }
        #endregion
        #region AccountConverter
        private static readonly object _AccountConverterLock = new object();
        private static AccountConverter _AccountConverter;
        /// <summary>
        /// Gets the account converter.
        /// </summary>
        public static AccountConverter AccountConverter
        {
            get
            {
                // Has no dependencies, so the Initialize order does not matter for it.
                return Singleton(ref _AccountConverter, _AccountConverterLock, () => new AccountConverter());
            }
        }

        #endregion
        #region ParentalControlConverter
        private static readonly object _ParentalControlConverterLock = new object();
        private static ParentalControlConverter _ParentalControlConverter;
        /// <summary>
        /// Gets the Parental Control converter.
        /// </summary>
        public static IConverter<T_AccountInfo, IParentalControlSettings> ParentalControlConverter
        {
            get
            {
                // T is inferred from the ref field as the concrete ParentalControlConverter, while
                // the property exposes only the IConverter interface that the class implements.
                return Singleton(ref _ParentalControlConverter, _ParentalControlConverterLock, () => new ParentalControlConverter());
            }
        }
        #endregion

        #region PaymentSettingsToBTAConverter
        private static readonly object _PaymentSettingsToBtaConverterLock = new object();
        private static PaymentSettingsToBTADocUpdateAccountInfoConverter _PaymentSettingsToBtaConverter;
        /// <summary>
        /// Gets the payment settings to Bta converter.
        /// </summary>
        public static IConverter<IPaymentSettings, BTADocUpdateAccountInfo> PaymentSettingsToBTAConverter
        {
            get
            {
                // Same split as the parental control property: the field holds the concrete class,
                // and callers see only the interface.
                return Singleton(ref _PaymentSettingsToBtaConverter, _PaymentSettingsToBtaConverterLock, () => new PaymentSettingsToBTADocUpdateAccountInfoConverter());
            }
        }
        #endregion

        #region T_AccountInfoToPaymentSettingsConverter
        private static readonly object _T_AccountInfoToPaymentSettingsConverterLock = new object();

        private static T_AccountInfoToPaymentSettingsConverter _T_AccountInfoToPaymentSettingsConverter;

        /// <summary>
        /// Gets the payment settings converter.
        /// </summary>
        public static IConverter<T_AccountInfo, IPaymentSettings> T_AccountInfoToPaymentSettingsConverter
        {
            get
            {
                // Another converter from T_AccountInfo, built with no dependencies and cached like
                // the rest.
                return Singleton(ref _T_AccountInfoToPaymentSettingsConverter, _T_AccountInfoToPaymentSettingsConverterLock, () => new T_AccountInfoToPaymentSettingsConverter());
            }
        }
        #endregion

        #region BannerConverter
        /// <summary>
        /// A Lazy&lt;T&gt; given only a factory uses its default thread-safe mode, so the factory
        /// runs once even under concurrent first access. Unlike with Singleton, an exception thrown
        /// by the factory is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<IConverter<T_BTABanner, BannerDataModel>> _BannerConverter = new Lazy<IConverter<T_BTABanner, BannerDataModel>>(() => new BannerConverter());

        /// <summary>
        /// Gets the banner converter.
        /// </summary>
        public static IConverter<T_BTABanner, BannerDataModel> BannerConverter
        {
            get
            {
                return _BannerConverter.Value;
            }
        }
        #endregion

        #region ErrorConverter
        private static readonly object _ErrorConverterLock = new object();
        private static ErrorConverter _ErrorConverter;
        /// <summary>
        /// Gets the error converter.
        /// </summary>
        public static ErrorConverter ErrorConverter
        {
            get
            {
                // This instance is shared by SearchConverter and ContentTypeConverter. A
                // successfully built instance is never null, which satisfies the
                // ContentTypeConverter constructor check.
                return Singleton(ref _ErrorConverter, _ErrorConverterLock, () => new ErrorConverter());
            }
        }
        #endregion

        #region StreamingSessionConverter
        private static readonly object StreamingSessionConverterLock = new object();
        private static StreamingSessionConverter _StreamingSessionConverter;
        /// <summary>
        /// Gets the streming session converter.
        /// </summary>
        public static StreamingSessionConverter StreamingSessionConverter
        {
            get
            {
                return Singleton(ref _StreamingSessionConverter, StreamingSessionConverterLock, () => new StreamingSessionConverter());
            }
        }
        #endregion

        #region ClearClientConverter
        private static readonly object _ClearClientConverterLock = new object();
        private static ClearClientConverter _ClearClientConverter;
        /// <summary>
        /// Gets the clear client converter.
        /// </summary>
        public static ClearClientConverter ClearClientConverter
        {
            get
            {
                // The same cached MimeTypeConverter instance is passed to both constructor
                // parameters.
                return Singleton(ref _ClearClientConverter, _ClearClientConverterLock, () => new ClearClientConverter(MimeTypeConverter, MimeTypeConverter));
            }
        }
        #endregion

        #region DrmClientConverter
        private static readonly object _DrmClientConverterLock = new object();
        private static DrmClientConverter _DrmClientConverter;
        /// <summary>
        /// Gets the Drm client converter.
        /// </summary>
        public static DrmClientConverter DrmClientConverter
        {
            get
            {
                // Shares the MimeTypeConverter instance with ClearClientConverter and passes it to
                // both parameters here as well.
                return Singleton(ref _DrmClientConverter, _DrmClientConverterLock, () => new DrmClientConverter(MimeTypeConverter, MimeTypeConverter));
            }
        }
        #endregion

        #region MimeTypeConverter
        private static readonly object _MimeTypeConverterLock = new object();
        private static MimeTypeConverter _MimeTypeConverter;
        /// <summary>
        /// Gets the mime type converter.
        /// </summary>
        public static MimeTypeConverter MimeTypeConverter
        {
            get
            {
                // Resolved inside the client converters' callbacks, so its lock is taken while
                // their locks are held.
                return Singleton(ref _MimeTypeConverter, _MimeTypeConverterLock, () => new MimeTypeConverter());
            }
        }
        #endregion

        #region DeviceConverter
        private static readonly object _DeviceConverterLock = new object();
        private static DeviceConverter _DeviceConverter;
        /// <summary>
        /// Gets the device converter.
        /// </summary>
        public static DeviceConverter DeviceConverter
        {
            get
            {
                return Singleton(ref _DeviceConverter, _DeviceConverterLock, () => new DeviceConverter());
            }
        }
        #endregion

        #region GeoCoordinateConverter
        private static readonly object _GeoCoordinateConverterLock = new object();
        private static GeoCoordinateConverter _GeoCoordinateConverter;
        /// <summary>
        /// Gets the geo coordinate converter.
        /// </summary>
        public static GeoCoordinateConverter GeoCoordinateConverter
        {
            get
            {
                return Singleton(ref _GeoCoordinateConverter, _GeoCoordinateConverterLock, () => new GeoCoordinateConverter());
            }
        }
        #endregion

        #region FeatureSubscriptionConverter
        private static readonly object _FeatureSubscriptionConverterLock = new object();

        private static FeatureSubscriptionConverter _FeatureSubscriptionConverter;

        /// <summary>
        /// Gets the feature subscription converter.
        /// </summary>
        public static FeatureSubscriptionConverter FeatureSubscriptionConverter
        {
            get
            {
                // Receives _TimeService as it stands when first requested, possibly null. The
                // cached instance is not rebuilt, so a later Initialize call does not change what
                // it was given.
                return Singleton(ref _FeatureSubscriptionConverter, _FeatureSubscriptionConverterLock, () => new FeatureSubscriptionConverter(_TimeService));
            }
        }
        #endregion

        #region ContentSubscriptionConverter
        private static readonly object _ContentSubscriptionConverterLock = new object();

        private static ContentSubscriptionConverter _ContentSubscriptionConverter;

        /// <summary>
        /// Gets the content subscription converter.
        /// </summary>
        public static ContentSubscriptionConverter ContentSubscriptionConverter
        {
            get
            {
                // Has no constructor dependencies. Its collection overload skips null and
                // non-upsellable packages and keeps only the first package for each non-blank
                // display category id.
                return Singleton(ref _ContentSubscriptionConverter, _ContentSubscriptionConverterLock, () => new ContentSubscriptionConverter());
            }
        }
        #endregion

        #region SubscriptionsConverter
        private static readonly object _SubscriptionsConverterLock = new object();

        private static SubscriptionsConverter _SubscriptionsConverter;

        /// <summary>
        /// Gets the subscriptions converter.
        /// </summary>
        public static SubscriptionsConverter SubscriptionsConverter
        {
            get
            {
                return Singleton(ref _SubscriptionsConverter, _SubscriptionsConverterLock, () => new SubscriptionsConverter());
            }
        }
        #endregion

        #region CategorySubscriptionConverter
        private static readonly object _CategorySubscriptionConverterLock = new object();

        private static CategorySubscriptionConverter _CategorySubscriptionConverter;

        /// <summary>
        /// Gets the category subscription converter.
        /// </summary>
        public static CategorySubscriptionConverter CategorySubscriptionConverter
        {
            get
            {
                // Built with no dependencies and independent of Initialize.
                return Singleton(ref _CategorySubscriptionConverter, _CategorySubscriptionConverterLock, () => new CategorySubscriptionConverter());
            }
        }
        #endregion
        #region GetCategoriesResultToCategoriesListConverter
        private static readonly object GetCategoriesResultToCategoriesListConverterLock = new object();
        private static GetCategoriesResultToCategoriesListConverter _GetCategoriesResultToCategoriesListConverter;
        public static GetCategoriesResultToCategoriesListConverter GetCategoriesResultToCategoriesListConverter
        {
            get
            {
                // Built with the cached T_VODCategoryTypeToCategoryConverter, which
                // GetCategoriesToCategoryConverter also receives, so both share the server
                // provider captured by that converter.
                return Singleton(ref _GetCategoriesResultToCategoriesListConverter, GetCategoriesResultToCategoriesListConverterLock, () =>
                    new GetCategoriesResultToCategoriesListConverter(T_VODCategoryTypeToCategoryConverter));
            }
        }
        #endregion

        #region GetCategoriesResultToCategoryConverter
        private static readonly object GetCategoriesResultToCategoryConverterLock = new object();
        private static GetCategoriesResultToCategoryConverter _GetCategoriesResultToCategoryConverter;
        /// <summary>
        /// The property name differs from the type it returns: callers reach
        /// GetCategoriesResultToCategoryConverter through this name.
        /// </summary>
        public static GetCategoriesResultToCategoryConverter GetCategoriesToCategoryConverter
        {
            get
            {
                return Singleton(ref _GetCategoriesResultToCategoryConverter, GetCategoriesResultToCategoryConverterLock, () =>
                    new GetCategoriesResultToCategoryConverter(T_VODCategoryTypeToCategoryConverter));
            }
        }
        #endregion

        #region GetDetailsResultToRentablesConverter
        private static readonly object GetDetailsResultToRentablesConverterLock = new object();
        private static GetDetailsResultToRentablesConverter _GetDetailsResultToRentablesConverter;
        public static GetDetailsResultToRentablesConverter GetDetailsResultToRentablesConverter
        {
            get
            {
                // Building this also builds T_MovieToRentableConverter and, through it,
                // T_MovieToMediaConfigurationConverter, and it reads the values from Initialize at
                // that point.
                return Singleton(ref _GetDetailsResultToRentablesConverter, GetDetailsResultToRentablesConverterLock, () =>
                    new GetDetailsResultToRentablesConverter(T_MovieToRentableConverter));
            }
        }
        #endregion

        #region T_MovieToRentableConverter
        private static readonly object T_MovieToRentableConverterLock = new object();
        private static T_MovieToRentableConverter _T_MovieToRentableConverter;
        public static T_MovieToRentableConverter T_MovieToRentableConverter
        {
            get
            {
                // Both Initialize values are read from the fields at this moment. If Initialize
                // had not run, this instance receives null for them and is not rebuilt later.
                return Singleton(ref _T_MovieToRentableConverter, T_MovieToRentableConverterLock, () => new T_MovieToRentableConverter(T_MovieToMediaConfigurationConverter, _ServerProvider, _MediaAssetsListToHasTrailerConverter));
            }
        }
        #endregion
        #region T_MovieToMediaConfigurationConverter
        private static readonly object T_MovieToMediaConfigurationConverterLock = new object();
        private static T_MovieToMediaConfigurationConverter _T_MovieToMediaConfigurationConverter;
        public static T_MovieToMediaConfigurationConverter T_MovieToMediaConfigurationConverter
        {
            get
            {
                // A leaf converter with no dependencies, reused by T_MovieToRentableConverter.
                return Singleton(ref _T_MovieToMediaConfigurationConverter, T_MovieToMediaConfigurationConverterLock, () => new T_MovieToMediaConfigurationConverter());
            }
        }
        #endregion

        #region T_VODCategoryTypeToCategoryConverter
        private static readonly object T_VODCategoryTypeToCategoryConverterLock = new object();
        private static T_VODCategoryTypeToCategoryConverter _T_VODCategoryTypeToCategoryConverter;
        /// <summary>
        /// Gets the T_VODCategoryType to category converter.
        /// </summary>
        public static T_VODCategoryTypeToCategoryConverter T_VODCategoryTypeToCategoryConverter
        {
            get
            {
                // Captures _ServerProvider on first use. The two GetCategoriesResult converters
                // above share this single instance.
                return Singleton(ref _T_VODCategoryTypeToCategoryConverter, T_VODCategoryTypeToCategoryConverterLock, () => new T_VODCategoryTypeToCategoryConverter(_ServerProvider));
            }
        }
        #endregion

        #region LanguageToISO3166_1Alpha2Converter

        private static readonly object LanguageToISO3166_1Alpha2ConverterLock = new object();

        private static LanguageToISO3166_1Alpha2Converter _LanguageToISO3166_1Alpha2Converter;

        /// <summary>
        /// Gets the language to ISO 3166 1 Alpha 2 converter.
        /// </summary>
        public static LanguageToISO3166_1Alpha2Converter LanguageToISO3166_1Alpha2Converter
        {
            get
            {
                // Has no constructor dependencies, so it can be requested before Initialize.
                return Singleton(
                    ref _LanguageToISO3166_1Alpha2Converter,
                    LanguageToISO3166_1Alpha2ConverterLock,
                    () => new LanguageToISO3166_1Alpha2Converter());
            }
        }

        #endregion

        #region SystemInformationToBTAOsTypeConverter
        private static readonly object SystemInformationToBTAOsTypeConverterLock = new object();
        private static SystemInformationToBTAOsTypeConverter _SystemInformationToBTAOsTypeConverter;
        /// <summary>
        /// Gets the SystemInformation to BTAOsType converter.
        /// </summary>
        public static SystemInformationToBTAOsTypeConverter SystemInformationToBTAOsTypeConverter
        {
            get
            {
                return Singleton(ref _SystemInformationToBTAOsTypeConverter, SystemInformationToBTAOsTypeConverterLock, () => new SystemInformationToBTAOsTypeConverter());
            }
        }
        #endregion

        #region PlatformToBTAOsTypeConverter
        private static readonly object PlatformToBTAOsTypeConverterLock = new object();
        private static PlatformToBTAOsTypeConverter _PlatformToBTAOsTypeConverter;
        /// <summary>
        /// Gets the Platform to BTAOsType converter.
        /// </summary>
        public static PlatformToBTAOsTypeConverter PlatformToBTAOsTypeConverter
        {
            get
            {
                // Built with no dependencies, separately from the SystemInformation variant above.
                return Singleton(ref _PlatformToBTAOsTypeConverter, PlatformToBTAOsTypeConverterLock, () => new PlatformToBTAOsTypeConverter());
            }
        }
        #endregion

        #region DeviceInfoConverter
        private static readonly object DeviceInfoConverterLock = new object();
        private static DeviceInfoConverter _DeviceInfoConverter;
        /// <summary>
        /// Gets the device info converter.
        /// </summary>
        public static DeviceInfoConverter DeviceInfoConverter
        {
            get
            {
                return Singleton(ref _DeviceInfoConverter, DeviceInfoConverterLock, () => new DeviceInfoConverter());
            }
        }
        #endregion

        #region T_VODCategoryTypeToVODCatalogCategoryConverter

        private static readonly object T_VODCategoryTypeToVODCatalogCategoryConverterLock = new object();

        private static T_VODCategoryTypeToVODCatalogCategoryConverter _T_VODCategoryTypeToVODCatalogCategoryConverter;

        /// <summary>
        /// Gets the T_VODCategoryType to VODCatalog category converter.
        /// </summary>
        public static T_VODCategoryTypeToVODCatalogCategoryConverter T_VODCategoryTypeToVODCatalogCategoryConverter
        {
            get
            {
                // Its server provider comes from Initialize.
                // T_VODCategoryTypeToTemplatedCategoryConverter below wraps this same cached
                // instance.
                return Singleton(
                    ref _T_VODCategoryTypeToVODCatalogCategoryConverter,
                    T_VODCategoryTypeToVODCatalogCategoryConverterLock,
                    () => new T_VODCategoryTypeToVODCatalogCategoryConverter(_ServerProvider));
            }
        }

        #endregion

        /// <summary>
        /// The Lazy is created when the class is initialized, but its factory runs only on first
        /// Value access. The property it reads, and the server provider that property captures, are
        /// therefore resolved at first use, not when the class loads.
        /// </summary>
        private static readonly Lazy<IConverter<Tuple<T_VODCategoryType, string>, ICategory>> _T_VODCategoryTypeToTemplatedCategoryConverter =
            new Lazy<IConverter<Tuple<T_VODCategoryType, string>, ICategory>>(() =>
                new T_VODCategoryTypeToTemplatedCategoryConverter(T_VODCategoryTypeToVODCatalogCategoryConverter));

        /// <summary>
        /// Gets the converter from (T_VODCategoryType, Template) to ICategory.
        /// </summary>
        public static IConverter<Tuple<T_VODCategoryType, string>, ICategory> T_VODCategoryTypeToTemplatedCategoryConverter
        {
            get
            {
                // Every call returns the one instance created by the Lazy factory.
                return _T_VODCategoryTypeToTemplatedCategoryConverter.Value;
            }
        }

        #region T_MovieToVODCatalogIVODConverter

        private static readonly object T_MovieToVodCatalogIVODConverterLock = new object();

        private static T_MovieToVODCatalogIVODConverter _T_MovieToVodCatalogIVODConverter;

        /// <summary>
        /// Gets the T_Movie to VODCatalog IVOD converter.
        /// </summary>
        public static T_MovieToVODCatalogIVODConverter T_MovieToVODCatalogIVODConverter
        {
            get
            {
                // Takes both Initialize values directly from the fields, with the same timing rule
                // as VODConverter and T_MovieToRentableConverter.
                return Singleton(
                    ref _T_MovieToVodCatalogIVODConverter,
                    T_MovieToVodCatalogIVODConverterLock,
                    () => new T_MovieToVODCatalogIVODConverter(_ServerProvider, _MediaAssetsListToHasTrailerConverter));
            }
        }

        #endregion

        #region SearchConverter
        private static readonly object SearchConverterLock = new object();
        private static SearchConverter _SearchConverter;
        /// <summary>
        /// Gets the search converter.
        /// </summary>
        public static SearchConverter SearchConverter
        {
            get
            {
                // Resolves VODConverter, AiringConverter and ErrorConverter in that order, which
                // may build the whole VOD and airing chains while SearchConverterLock is held.
                return Singleton(ref _SearchConverter, SearchConverterLock, () => new SearchConverter(VODConverter, AiringConverter, ErrorConverter));
            }
        }
        #endregion

        #region ContentTypeConverter
        private static readonly object ContentTypeConverterLock = new object();
        private static ContentTypeConverter _ContentTypeConverter;
        public static ContentTypeConverter ContentTypeConverter
        {
            get
            {
                // The ContentTypeConverter constructor throws ArgumentNullException on a null
                // error converter, and the ErrorConverter property supplies the shared instance.
                return Singleton(ref _ContentTypeConverter, ContentTypeConverterLock, () => new ContentTypeConverter(ErrorConverter));
            }
        }
        #endregion

        #region BTAErrorToAPIErrorConverter
        /// <summary>
        /// Another Lazy-backed converter with no dependencies. It converts to the API Error type,
        /// whereas ErrorConverter is handed to ContentTypeConverter as a converter to the TV data
        /// model Error.
        /// </summary>
        private static readonly Lazy<IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>> _BTAErrorToAPIErrorConverter = new Lazy<IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>>(() => new BTAErrorToAPIErrorConverter());

        /// <summary>
        /// Gets the BTA error to API error converter.
        /// </summary>
        public static IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> BTAErrorToAPIErrorConverter
        {
            get
            {
                return _BTAErrorToAPIErrorConverter.Value;
            }
        }
        #endregion
    }
}
