/*
 * Builds and caches one shared instance of each configuration parser and passes each parser the
 * other parsers its constructor needs. Each public property creates its instance lazily through
 * Singleton, which uses double-checked locking on a lock object for that parser and stores the
 * result in a static field. A creation callback resolves its dependencies by reading other
 * properties. So the first read of a composite parser such as ConfigurationParser builds the whole
 * tree beneath it. Leaf parsers needed in many places, such as IntParser or BoolParser, are
 * created once, and the same instance is passed to each dependent. Properties may be read in any
 * order and from any thread.
 */
using System;
using System.Xml.Linq;
using JetBrains.Annotations;
using SELTEREL.JSON;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// All members are static, and nothing in this class clears a cached field once it is set, so a
    /// created parser stays cached for the life of the type.
    /// </summary>
    internal static class ParserFactory
    {
        #region Lock objects

        /// <summary>
        /// There is one lock object per cached parser, and Singleton uses each only as a Monitor
        /// target. They are static readonly and are assigned during type initialization, so they
        /// exist before any property can pass them in. Because each parser has its own lock,
        /// building one parser does not block callers of another, although a callback holds its own
        /// lock while the getters it calls take theirs.
        /// </summary>
        private static readonly object _IntParser_Lock
            = new object();

        private static readonly object _NullableLongParser_Lock
            = new object();

        private static readonly object _BoolParser_Lock
            = new object();

        private static readonly object _DoubleParser_Lock
            = new object();

        private static readonly object _AbsoluteUriParser_Lock
            = new object();

        private static readonly object _UriParser_Lock
            = new object();

        private static readonly object _TimeSpanParser_Lock
            = new object();

        private static readonly object _CPDMandatoryUpdateAndroidParser_Lock
            = new object();

        private static readonly object _CPDMandatoryUpdateIOSParser_Lock
            = new object();

        private static readonly object _CPDMandatoryUpdateWindowsParser_Lock
            = new object();

        private static readonly object _CPDMandatoryUpdateParser_Lock
            = new object();

        private static readonly object _CPDAppRatingAndroidParser_Lock
            = new object();

        private static readonly object _CPDAppRatingIOSParser_Lock
            = new object();

        private static readonly object _CPDAppRatingTVOSParser_Lock
            = new object();

        private static readonly object _CPDAppRatingParser_Lock
            = new object();

        private static readonly object _ServicePathParser_Lock
            = new object();

        private static readonly object _ServicePathListParser_Lock
            = new object();

        private static readonly object _DataCollectionParser_Lock
            = new object();

        private static readonly object _AppRegistrationParser_Lock
            = new object();

        private static readonly object _AppRegistryParser_Lock
            = new object();

        private static readonly object _PlatformParser_Lock
            = new object();

        private static readonly object _AppRegistryListParser_Lock
            = new object();

        private static readonly object _PlatformListParser_Lock
            = new object();

        private static readonly object _SegmentListParser_Lock
            = new object();

        private static readonly object _RootCategoryParser_Lock
            = new object();

        private static readonly object _RootCategoryListParser_Lock
            = new object();

        private static readonly object _VodCatalogParser_Lock
            = new object();
        
        private static readonly object _ContinueWatchingParser_Lock
            = new object();

        private static readonly object _NullableUnsignedShortParser_Lock
            = new object();

        private static readonly object _RegexParser_Lock
            = new object();

        private static readonly object _ExpiresAfterParser_Lock
            = new object();

        private static readonly object _InvalidateCachedEntryRegexParser_Lock
            = new object();

        private static readonly object _RequestUriMatchRegexParser_Lock
            = new object();

        private static readonly object _CachePolicyParser_Lock
            = new object();

        private static readonly object _CachePoliciesParser_Lock
            = new object();

        private static readonly object _BTAConfigurationParser_Lock
            = new object();

        private static readonly object _ClientProfilesParser_Lock
            = new object();

        private static readonly object _ClientProfileParser_Lock
            = new object();

        private static readonly object _ConfigurationOverrideParser_Lock
            = new object();

        private static readonly object _ConfigurationOverridesParser_Lock
            = new object();

        private static readonly object _NetflixPartnerConfigParser_Lock
                = new object();

        private static readonly object _PartnersConfigurationParser_Lock
             = new object();


        private static readonly object _StreamResourceParser_Lock
                = new object();

        private static readonly object _ChannelStreamParser_Lock
                = new object();

        private static readonly object _LiveStreamingParser_Lock
                = new object();

        private static readonly object _IAMParser_Lock
            = new object();

        private static readonly object _AdditionalChannelFeaturesItemParser_Lock
            = new object();

        private static readonly object _AdditionalChannelFeaturesListParser_Lock
            = new object();

        private static readonly object _AdditionalChannelFeaturesParser_Lock
            = new object();

        private static readonly object _ChannelSearchExpressionsParser_Lock
            = new object();

        private static readonly object _PushNotificationSettingsParser_Lock
            = new object();

        private static readonly object _VQESettingsParser_Lock
            = new object();

        private static readonly object _ReplayInformationParser_Lock
            = new object();

        private static readonly object _IamBaseUrlsParserLock =
            new object();

        private static readonly object _SylatroCMSInformationParser_Lock = new object();

        private static readonly object _ChannelSearchExpressionParser_Lock = new object();

        private static readonly object _ConfigurationParser_Lock = new object();

        private static readonly object _D2GoInformationParser_Lock = new object();

        private static readonly object _UserProfileInformationParser_Lock = new object();

        private static readonly object _NewAppLocationParser_Lock = new object();

        /// <summary>
        /// Parameterless factory that Singleton invokes to build an instance on first request. It
        /// plays the same role as Func&lt;T&gt;.
        /// </summary>
        private delegate T Callback<T>();

        /// <summary>
        /// Returns the value cached in instance and runs callback only while that value is null.
        /// instance is passed by ref so the static field itself is written. If callback throws, the
        /// exception propagates out of the lock, the field stays null and the next call tries
        /// again. If callback returns null, null is returned and the next call runs callback again.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // These argument checks run on every call, before the cached-value test, so a null
            // lock or callback throws even after the instance exists.
            if (instanceLock == null)
            {
                throw new ArgumentNullException("instanceLock");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // On the fast path, callers find the field already set and return it without taking
            // the lock. For a value-type T this test is always false, so callback would never run
            // and the default value would come back. Every caller in this class passes a class
            // type.
            if (instance == null)
            {
                lock (instanceLock)
                {
                    // The second check runs under the lock because two threads can both pass the
                    // first test. For example, threads A and B both see null, A enters and builds
                    // the parser, then B enters, sees A's instance and skips callback, so both
                    // return the same object.
                    if (instance == null)
                    {
                        // callback runs while instanceLock is held, and the callbacks in this
                        // class read other properties, which take their own locks. Monitor locks
                        // are reentrant. A dependency cycle on one thread would therefore re-enter
                        // this branch while the field is still null and recurse until the stack
                        // overflows, so the parser graph must stay acyclic.
                        instance = callback();
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Overload for parsers built with no arguments. It supplies a callback that calls T's
        /// parameterless constructor, so the new() constraint requires T to keep a public
        /// parameterless constructor.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock)
            where T : new()
        {
            return Singleton(ref instance, instanceLock, 
                () => new T());
        }

        #endregion

        /// <summary>
        /// Backing field for the cached IntParser, null until the property is first read. Every
        /// parser below follows the same pattern: a CanBeNull static field written only through
        /// Singleton, and a NotNull property that returns it.
        /// </summary>
        [CanBeNull]
        private static IntParser _IntParser = null;

        /// <summary>
        /// Leaf parser with no dependencies. The same instance goes to every parser below that
        /// takes an IntParser: the Android mandatory-update parser, the three app-rating parsers,
        /// the data-collection and replay parsers, and ConfigurationParser.
        /// </summary>
        [NotNull]
        public static IntParser IntParser
        { get { return Singleton(ref _IntParser, _IntParser_Lock); } }



        [CanBeNull]
        private static NullableLongParser _NullableLongParser = null;

        [NotNull]
        public static NullableLongParser NullableLongParser
        { get { return Singleton(ref _NullableLongParser, _NullableLongParser_Lock); } }



        [CanBeNull]
        private static BoolParser _BoolParser = null;

        /// <summary>
        /// Shared by the app-rating, data-collection, additional-channel-feature item, replay,
        /// D2Go, user-profile and configuration parsers, each of which receives this one instance.
        /// </summary>
        [NotNull]
        public static BoolParser BoolParser
        { get { return Singleton(ref _BoolParser, _BoolParser_Lock); } }



        [CanBeNull]
        private static DoubleParser _DoubleParser = null;

        /// <summary>
        /// The single DoubleParser is shared by TimeSpanParser, VQESettingsParser and
        /// ConfigurationParser.
        /// </summary>
        [NotNull]
        public static DoubleParser DoubleParser
        { get { return Singleton(ref _DoubleParser, _DoubleParser_Lock); } }



        [CanBeNull]
        private static AbsoluteUriParser _AbsoluteUriParser = null;

        /// <summary>
        /// AbsoluteUriParser goes to the Apple mandatory-update, iOS and tvOS rating,
        /// data-collection and configuration parsers. UriParser below serves the platform, IAM, IAM
        /// base-URL and CMS information parsers instead.
        /// </summary>
        [NotNull]
        public static AbsoluteUriParser AbsoluteUriParser
        { get { return Singleton(ref _AbsoluteUriParser, _AbsoluteUriParser_Lock); } }



        [CanBeNull]
        private static UriParser _UriParser = null;

        [NotNull]
        public static UriParser UriParser
        { get { return Singleton(ref _UriParser, _UriParser_Lock); } }



        [CanBeNull]
        private static TimeSpanParser _TimeSpanParser = null;

        /// <summary>
        /// Built on DoubleParser. On a cold start, reading this property creates DoubleParser
        /// inside the callback while TimeSpanParser's lock is held. The Android and iOS rating
        /// parsers use it; the tvOS one does not.
        /// </summary>
        [NotNull]
        public static TimeSpanParser TimeSpanParser
            => Singleton(ref _TimeSpanParser, _TimeSpanParser_Lock,
                () => new TimeSpanParser(DoubleParser));



        [CanBeNull]
        private static CPDMandatoryUpdateAndroidParser _CPDMandatoryUpdateAndroidParser = null;

        /// <summary>
        /// Needs only IntParser, which this callback creates if no earlier read has done so.
        /// </summary>
        [NotNull]
        public static CPDMandatoryUpdateAndroidParser CPDMandatoryUpdateAndroidParser
            => Singleton(ref _CPDMandatoryUpdateAndroidParser, _CPDMandatoryUpdateAndroidParser_Lock,
                () => new CPDMandatoryUpdateAndroidParser(IntParser));



        [CanBeNull]
        private static CPDMandatoryUpdateAppleParser _CpdMandatoryUpdateAppleParser = null;

        /// <summary>
        /// The Apple mandatory-update field is guarded by _CPDMandatoryUpdateIOSParser_Lock, the
        /// lock this Singleton call passes. It is built on AbsoluteUriParser.
        /// </summary>
        [NotNull]
        public static CPDMandatoryUpdateAppleParser CpdMandatoryUpdateAppleParser
            => Singleton(ref _CpdMandatoryUpdateAppleParser, _CPDMandatoryUpdateIOSParser_Lock,
                () => new CPDMandatoryUpdateAppleParser(AbsoluteUriParser));



        [CanBeNull]
        private static CPDMandatoryUpdateWindowsParser _CPDMandatoryUpdateWindowsParser = null;

        /// <summary>
        /// Takes no constructor arguments, so it goes through the new() overload of Singleton.
        /// </summary>
        [NotNull]
        public static CPDMandatoryUpdateWindowsParser CPDMandatoryUpdateWindowsParser
            => Singleton(ref _CPDMandatoryUpdateWindowsParser, _CPDMandatoryUpdateWindowsParser_Lock);



        [CanBeNull]
        private static CPDMandatoryUpdateParser _CPDMandatoryUpdateParser = null;

        /// <summary>
        /// Combines the three platform mandatory-update parsers. If nothing has been built yet,
        /// reading this property takes its lock, then the callback reads the Android getter
        /// (creating IntParser and then the Android parser), the Apple getter (creating
        /// AbsoluteUriParser and then the Apple parser) and the Windows getter. That makes five
        /// objects before this one is stored.
        /// </summary>
        [NotNull]
        public static CPDMandatoryUpdateParser CPDMandatoryUpdateParser
            => Singleton(ref _CPDMandatoryUpdateParser, _CPDMandatoryUpdateParser_Lock,
                () => new CPDMandatoryUpdateParser(CPDMandatoryUpdateAndroidParser, CpdMandatoryUpdateAppleParser, CPDMandatoryUpdateWindowsParser));



        [CanBeNull]
        private static CPDAppRatingAndroidParser _CPDAppRatingAndroidParser = null;

        /// <summary>
        /// Takes BoolParser, IntParser and TimeSpanParser. Reading TimeSpanParser here also pulls
        /// in DoubleParser if it does not exist yet.
        /// </summary>
        [NotNull]
        public static CPDAppRatingAndroidParser CPDAppRatingAndroidParser
            => Singleton(ref _CPDAppRatingAndroidParser, _CPDAppRatingAndroidParser_Lock,
                () => new CPDAppRatingAndroidParser(BoolParser, IntParser, TimeSpanParser));



        [CanBeNull]
        private static CPDAppRatingIOSParser _CPDAppRatingIOSParser = null;

        /// <summary>
        /// Uses the same three dependencies as the Android rating parser plus AbsoluteUriParser.
        /// </summary>
        [NotNull]
        public static CPDAppRatingIOSParser CPDAppRatingIOSParser
            => Singleton(ref _CPDAppRatingIOSParser, _CPDAppRatingIOSParser_Lock,
                () => new CPDAppRatingIOSParser(BoolParser, IntParser, TimeSpanParser, AbsoluteUriParser));



        [CanBeNull]
        private static CPDAppRatingTVOSParser _CPDAppRatingTVOSParser = null;

        /// <summary>
        /// Takes BoolParser, IntParser and AbsoluteUriParser but no TimeSpanParser, unlike the
        /// Android and iOS rating parsers.
        /// </summary>
        [NotNull]
        public static CPDAppRatingTVOSParser CPDAppRatingTVOSParser
            => Singleton(ref _CPDAppRatingTVOSParser, _CPDAppRatingTVOSParser_Lock,
                () => new CPDAppRatingTVOSParser(BoolParser, IntParser, AbsoluteUriParser));


        [CanBeNull]
        private static CPDAppRatingParser _CPDAppRatingParser = null;

        /// <summary>
        /// Combines the three platform rating parsers. The shared leaf parsers they use are created
        /// once, by whichever platform getter reads them first.
        /// </summary>
        [NotNull]
        public static CPDAppRatingParser CPDAppRatingParser
            => Singleton(ref _CPDAppRatingParser, _CPDAppRatingParser_Lock,
                () => new CPDAppRatingParser(CPDAppRatingAndroidParser, CPDAppRatingIOSParser, CPDAppRatingTVOSParser));



        [CanBeNull]
        private static Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser _ServicePathParser = null;

        /// <summary>
        /// Fully qualified because the type lives in the imported Bellelin.TV.BOOT.SDK.Parsers
        /// namespace. The qualifier keeps it from resolving to a same-named type in this namespace.
        /// </summary>
        [NotNull]
        public static Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser ServicePathParser
            => Singleton(ref _ServicePathParser, _ServicePathParser_Lock,
                () => new Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser());



        [CanBeNull]
        private static Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser _ServicePathListParser = null;

        /// <summary>
        /// Wraps the single ServicePathParser above and is fully qualified for the same reason.
        /// </summary>
        [NotNull]
        public static Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser ServicePathListParser
            => Singleton(ref _ServicePathListParser, _ServicePathListParser_Lock,
                () => new Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser(ServicePathParser));



        [CanBeNull]
        private static DataCollectionParser _DataCollectionParser = null;

        /// <summary>
        /// Takes five dependencies, including ServicePathListParser, whose getter in turn builds
        /// ServicePathParser.
        /// </summary>
        [NotNull]
        public static DataCollectionParser DataCollectionParser
            => Singleton(ref _DataCollectionParser, _DataCollectionParser_Lock,
                () => new DataCollectionParser(IntParser, NullableLongParser, BoolParser, AbsoluteUriParser, ServicePathListParser));


        [CanBeNull]
        private static AppRegistrationParser _AppRegistrationParser = null;

        /// <summary>
        /// Declaration order does not matter here, because dependencies are resolved on first read
        /// and not during type initialization. The chain below runs AppRegistration, then
        /// AppRegistryList, AppRegistry, PlatformList, Platform and finally UriParser, and the
        /// first read of this property builds all of them.
        /// </summary>
        [NotNull]
        public static AppRegistrationParser AppRegistrationParser
            => Singleton(ref _AppRegistrationParser, _AppRegistrationParser_Lock,
                () => new AppRegistrationParser(AppRegistryListParser));



        [CanBeNull]
        private static AppRegistryParser _AppRegistryParser = null;

        /// <summary>
        /// Receives PlatformListParser, which is declared further down. That is fine for the same
        /// on-demand reason.
        /// </summary>
        [NotNull]
        public static AppRegistryParser AppRegistryParser
            => Singleton(ref _AppRegistryParser, _AppRegistryParser_Lock,
                () => new AppRegistryParser(PlatformListParser));



        [CanBeNull]
        private static PlatformParser _PlatformParser = null;

        /// <summary>
        /// Bottom of the app-registration chain, built on UriParser.
        /// </summary>
        [NotNull]
        public static PlatformParser PlatformParser
            => Singleton(ref _PlatformParser, _PlatformParser_Lock,
                () => new PlatformParser(UriParser));



        [CanBeNull]
        private static AppRegistryListParser _AppRegistryListParser = null;

        [NotNull]
        public static AppRegistryListParser AppRegistryListParser
            => Singleton(ref _AppRegistryListParser, _AppRegistryListParser_Lock,
                () => new AppRegistryListParser(AppRegistryParser));



        [CanBeNull]
        private static PlatformListParser _PlatformListParser = null;

        [NotNull]
        public static PlatformListParser PlatformListParser
            => Singleton(ref _PlatformListParser, _PlatformListParser_Lock,
                () => new PlatformListParser(PlatformParser));



        [CanBeNull]
        private static SegmentListParser _SegmentListParser = null;

        /// <summary>
        /// Has no dependencies but is created through an explicit lambda rather than the new()
        /// overload. Either way it uses the parameterless constructor.
        /// </summary>
        [NotNull]
        public static SegmentListParser SegmentListParser => Singleton(ref _SegmentListParser, _SegmentListParser_Lock,
                () => new SegmentListParser());



        [CanBeNull]
        private static RootCategoryParser _RootCategoryParser = null;

        /// <summary>
        /// Start of the VOD chain: RootCategoryParser uses SegmentListParser,
        /// RootCategoryListParser wraps it, and VodCatalogParser wraps that list parser.
        /// </summary>
        [NotNull]
        public static RootCategoryParser RootCategoryParser
            => Singleton(ref _RootCategoryParser, _RootCategoryParser_Lock,
                () => new RootCategoryParser(SegmentListParser));



        [CanBeNull]
        private static RootCategoryListParser _RootCategoryListParser = null;

        [NotNull]
        public static RootCategoryListParser RootCategoryListParser
            => Singleton(ref _RootCategoryListParser, _RootCategoryListParser_Lock,
                () => new RootCategoryListParser(RootCategoryParser));



        [CanBeNull]
        private static VodCatalogParser _VodCatalogParser = null;

        [NotNull]
        public static VodCatalogParser VodCatalogParser
            => Singleton(ref _VodCatalogParser, _VodCatalogParser_Lock,
                () => new VodCatalogParser(RootCategoryListParser));

        [CanBeNull]
        private static ContinueWatchingParser _ContinueWatchingParser = null;

        /// <summary>
        /// Has no dependencies, so its first read creates only itself.
        /// </summary>
        [NotNull]
        public static ContinueWatchingParser ContinueWatchingParser
            => Singleton(ref _ContinueWatchingParser, _ContinueWatchingParser_Lock,
                 () => new ContinueWatchingParser());



        [CanBeNull]
        private static NullableUnsignedShortParser _NullableUnsignedShortParser = null;

        /// <summary>
        /// Within this class, only ExpiresAfterParser receives this parser.
        /// </summary>
        [NotNull]
        public static NullableUnsignedShortParser NullableUnsignedShortParser
            => Singleton(ref _NullableUnsignedShortParser, _NullableUnsignedShortParser_Lock,
                () => new NullableUnsignedShortParser());



        [CanBeNull]
        private static RegexParser _RegexParser = null;

        /// <summary>
        /// One RegexParser instance is handed to both the invalidate-entry and request-URI-match
        /// parsers below.
        /// </summary>
        [NotNull]
        public static RegexParser RegexParser
            => Singleton(ref _RegexParser, _RegexParser_Lock,
                () => new RegexParser());



        [CanBeNull]
        private static ExpiresAfterParser _ExpiresAfterParser = null;

        [NotNull]
        public static ExpiresAfterParser ExpiresAfterParser
            => Singleton(ref _ExpiresAfterParser, _ExpiresAfterParser_Lock,
                () => new ExpiresAfterParser(NullableUnsignedShortParser));



        [CanBeNull]
        private static InvalidateCachedEntryRegexParser _InvalidateCachedEntryRegexParser = null;

        [NotNull]
        public static InvalidateCachedEntryRegexParser InvalidateCachedEntryRegexParser
            => Singleton(ref _InvalidateCachedEntryRegexParser, _InvalidateCachedEntryRegexParser_Lock,
                () => new InvalidateCachedEntryRegexParser(RegexParser));



        [CanBeNull]
        private static RequestUriMatchRegexParser _RequestUriMatchRegexParser = null;

        [NotNull]
        public static RequestUriMatchRegexParser RequestUriMatchRegexParser
            => Singleton(ref _RequestUriMatchRegexParser, _RequestUriMatchRegexParser_Lock,
                () => new RequestUriMatchRegexParser(RegexParser));



        [CanBeNull]
        private static CachePolicyParser _CachePolicyParser = null;

        /// <summary>
        /// Combines the request-URI match, expiry and invalidation parsers. On a cold start its
        /// callback creates RegexParser once for the first of them and reuses it for the third.
        /// </summary>
        [NotNull]
        public static CachePolicyParser CachePolicyParser
            => Singleton(ref _CachePolicyParser, _CachePolicyParser_Lock,
                () => new CachePolicyParser(RequestUriMatchRegexParser, ExpiresAfterParser, InvalidateCachedEntryRegexParser));



        [CanBeNull]
        private static CachePoliciesParser _CachePoliciesParser = null;

        /// <summary>
        /// Wraps the single CachePolicyParser. Reading it builds the whole cache-policy chain
        /// beneath.
        /// </summary>
        [NotNull]
        public static CachePoliciesParser CachePoliciesParser
            => Singleton(ref _CachePoliciesParser, _CachePoliciesParser_Lock,
                () => new CachePoliciesParser(CachePolicyParser));



        [CanBeNull]
        private static BTAConfigurationParser _BTAConfigurationParser = null;

        /// <summary>
        /// Depends on the cache-policies and configuration-overrides parsers. The overrides parser
        /// is declared further down and is built on demand like the rest.
        /// </summary>
        [NotNull]
        public static BTAConfigurationParser BTAConfigurationParser
            => Singleton(ref _BTAConfigurationParser, _BTAConfigurationParser_Lock,
                () => new BTAConfigurationParser(CachePoliciesParser, ConfigurationOverridesParser));



        [CanBeNull]
        private static ClientProfilesParser _ClientProfilesParser = null;

        /// <summary>
        /// ClientProfilesParser wraps ClientProfileParser, which combines BTAConfigurationParser
        /// and IAMParser. Reading this property therefore also builds the cache-policy and override
        /// parsers.
        /// </summary>
        [NotNull]
        public static ClientProfilesParser ClientProfilesParser
            => Singleton(ref _ClientProfilesParser, _ClientProfilesParser_Lock,
                () => new ClientProfilesParser(ClientProfileParser));



        [CanBeNull]
        private static ClientProfileParser _ClientProfileParser = null;

        [NotNull]
        public static ClientProfileParser ClientProfileParser
            => Singleton(ref _ClientProfileParser, _ClientProfileParser_Lock,
                () => new ClientProfileParser(BTAConfigurationParser, IAMParser));


        [CanBeNull]
        private static ConfigurationOverrideParser _ConfigurationOverrideParser = null;

        [NotNull]
        public static ConfigurationOverrideParser ConfigurationOverrideParser
            => Singleton(ref _ConfigurationOverrideParser, _ConfigurationOverrideParser_Lock,
                () => new ConfigurationOverrideParser());



        [CanBeNull]
        private static ConfigurationOverridesParser _ConfigurationOverridesParser = null;

        /// <summary>
        /// Wraps the single ConfigurationOverrideParser, which has no dependencies.
        /// </summary>
        [NotNull]
        public static ConfigurationOverridesParser ConfigurationOverridesParser
            => Singleton(ref _ConfigurationOverridesParser, _ConfigurationOverridesParser_Lock,
                () => new ConfigurationOverridesParser(ConfigurationOverrideParser));


        [CanBeNull]
        private static NetflixPartnerConfigParser _NetflixPartnerConfigParser = null;

        [NotNull]
        public static NetflixPartnerConfigParser NetflixPartnerConfigParser
            => Singleton(ref _NetflixPartnerConfigParser, _NetflixPartnerConfigParser_Lock,
                () => new NetflixPartnerConfigParser());


        [CanBeNull]
        private static PartnersConfigurationParser _PartnersConfigurationParser = null;

        /// <summary>
        /// Built from the partner-config parser above, which takes no arguments.
        /// </summary>
        [NotNull]
        public static PartnersConfigurationParser PartnersConfigurationParser
            => Singleton(ref _PartnersConfigurationParser, _PartnersConfigurationParser_Lock,
                () => new PartnersConfigurationParser(NetflixPartnerConfigParser));


        [CanBeNull]
        private static StreamResourceParser _StreamResourceParser = null;

        [NotNull]
        public static StreamResourceParser StreamResourceParser
            => Singleton(ref _StreamResourceParser, _StreamResourceParser_Lock,
                () => new StreamResourceParser());


        [CanBeNull]
        private static ChannelParser _ChannelStreamParser = null;

        /// <summary>
        /// The property is named ChannelStreamParser, but its type is ChannelParser, built on
        /// StreamResourceParser. LiveStreamingParser is the parser in this class that receives it.
        /// </summary>
        [NotNull]
        public static ChannelParser ChannelStreamParser
            => Singleton(ref _ChannelStreamParser, _ChannelStreamParser_Lock,
                () => new ChannelParser(StreamResourceParser));



        [CanBeNull]
        private static LiveStreamingParser _LiveStreamingParser = null;

        [NotNull]
        public static LiveStreamingParser LiveStreamingParser
            => Singleton(ref _LiveStreamingParser, _LiveStreamingParser_Lock,
                () => new LiveStreamingParser(ChannelStreamParser));


        [CanBeNull]
        private static IAMParser _IAMParser = null;

        /// <summary>
        /// The same IAMParser instance goes to ClientProfileParser and directly to
        /// ConfigurationParser, whichever of them reads it first creates it.
        /// </summary>
        [NotNull]
        public static IAMParser IAMParser => Singleton(ref _IAMParser, _IAMParser_Lock,
            () => new IAMParser(UriParser));




        [CanBeNull]
        private static AdditionalChannelFeaturesItemParser _AdditionalChannelFeaturesItemParser = null;

        [NotNull]
        public static AdditionalChannelFeaturesItemParser AdditionalChannelFeaturesItemParser
            => Singleton(ref _AdditionalChannelFeaturesItemParser, _AdditionalChannelFeaturesItemParser_Lock,
                () => new AdditionalChannelFeaturesItemParser(BoolParser));



        [CanBeNull]
        private static AdditionalChannelFeaturesListParser _AdditionalChannelFeaturesListParser = null;

        [NotNull]
        public static AdditionalChannelFeaturesListParser AdditionalChannelFeaturesListParser
            => Singleton(ref _AdditionalChannelFeaturesListParser, _AdditionalChannelFeaturesListParser_Lock,
                () => new AdditionalChannelFeaturesListParser(AdditionalChannelFeaturesItemParser));



        [CanBeNull]
        private static AdditionalChannelFeaturesParser _AdditionalChannelFeaturesParser = null;

        /// <summary>
        /// Top of the additional-channel-features chain: this parser wraps the list parser, which
        /// wraps the item parser, which uses BoolParser.
        /// </summary>
        [NotNull]
        public static AdditionalChannelFeaturesParser AdditionalChannelFeaturesParser
            => Singleton(ref _AdditionalChannelFeaturesParser, _AdditionalChannelFeaturesParser_Lock,
                () => new AdditionalChannelFeaturesParser(AdditionalChannelFeaturesListParser));


        [CanBeNull]
        private static ChannelSearchExpressionsParser _channelSearchExpressionsParser = null;

        /// <summary>
        /// Depends on ChannelSearchExpressionParser, declared further down. Its no-argument parser
        /// is created on first read.
        /// </summary>
        [NotNull]
        public static ChannelSearchExpressionsParser ChannelSearchExpressionsParser => Singleton(
            ref _channelSearchExpressionsParser, _ChannelSearchExpressionsParser_Lock,
            () => new ChannelSearchExpressionsParser(ChannelSearchExpressionParser));

        [CanBeNull]
        private static PushNotificationSettingsParser _pushNotificationSettingsParser = null;

        [NotNull]
        public static PushNotificationSettingsParser PushNotificationSettingsParser => Singleton(
            ref _pushNotificationSettingsParser, _PushNotificationSettingsParser_Lock,
            () => new PushNotificationSettingsParser());

        [CanBeNull]
        private static VQESettingsParser _vqeSettingsParser = null;

        /// <summary>
        /// Receives the same DoubleParser instance that TimeSpanParser and ConfigurationParser use.
        /// </summary>
        [NotNull]
        public static VQESettingsParser VQESettingsParser => Singleton(
            ref _vqeSettingsParser, _VQESettingsParser_Lock,
            () => new VQESettingsParser(DoubleParser));

        [CanBeNull]
        private static ReplayInformationParser _ReplayInformationParser = null;

        /// <summary>
        /// Takes BoolParser and IntParser, both shared with the other parsers that use them.
        /// </summary>
        [NotNull]
        public static ReplayInformationParser ReplayInformationParser => Singleton(
            ref _ReplayInformationParser, _ReplayInformationParser_Lock,
            () => new ReplayInformationParser(BoolParser, IntParser));

        [CanBeNull]
        private static IamBaseUrlsParser _IamBaseUrlsParser = null;

        /// <summary>
        /// Guarded by _IamBaseUrlsParserLock, the lock this Singleton call passes, and built on
        /// UriParser.
        /// </summary>
        [NotNull]
        public static IamBaseUrlsParser IamBaseUrlsParser => Singleton(
            ref _IamBaseUrlsParser, _IamBaseUrlsParserLock,
            () => new IamBaseUrlsParser(UriParser));

        [CanBeNull]
        private static SylatroCMSInformationParser _SylatroCMSInformationParser = null;

        /// <summary>
        /// The CMS information parser is also built on the shared UriParser.
        /// </summary>
        [NotNull]
        public static SylatroCMSInformationParser SylatroCMSInformationParser => Singleton(
            ref _SylatroCMSInformationParser, _SylatroCMSInformationParser_Lock,
            () => new SylatroCMSInformationParser(UriParser));

        [CanBeNull]
        private static ChannelSearchExpressionParser _channelSearchExpressionParser = null;

        [NotNull]
        public static ChannelSearchExpressionParser ChannelSearchExpressionParser => Singleton(
            ref _channelSearchExpressionParser, _ChannelSearchExpressionParser_Lock,
            () => new ChannelSearchExpressionParser());


        [CanBeNull]
        private static ConfigurationParser _ConfigurationParser = null;

        /// <summary>
        /// The field holds the concrete ConfigurationParser, but the property exposes it only as
        /// IParser&lt;XElement, Configuration&gt;. Singleton infers T as ConfigurationParser and
        /// the result is converted to that interface, so the class must keep implementing it. This
        /// is the root of the graph. Its first read runs one callback that evaluates the 24
        /// constructor arguments left to right, and each getter builds its own subtree, so the leaf
        /// parsers listed first already exist when the composite ones ask for them.
        /// </summary>
        [NotNull]
        public static IParser<XElement /*In*/, Configuration /*Out*/> ConfigurationParser
            => Singleton(ref _ConfigurationParser, _ConfigurationParser_Lock,
                () => new ConfigurationParser(
                    IntParser,
                    BoolParser,
                    AbsoluteUriParser,
                    DoubleParser,
                    CPDMandatoryUpdateParser,
                    CPDAppRatingParser,
                    DataCollectionParser,
                    AppRegistrationParser,
                    VodCatalogParser,
                    ClientProfilesParser,
                    ContinueWatchingParser,
                    PartnersConfigurationParser,
                    LiveStreamingParser,
                    IAMParser,
                    AdditionalChannelFeaturesParser,
                    ChannelSearchExpressionsParser,
                    PushNotificationSettingsParser,
                    VQESettingsParser,
                    ReplayInformationParser,
                    SylatroCMSInformationParser,
                    IamBaseUrlsParser,
                    D2GoInformationParser,
                    UserProfileInformationParser,
                    NewAppLocationParser));

        [CanBeNull]
        private static D2GoInformationParser _D2GoInformationParser = null;

        /// <summary>
        /// Declared after ConfigurationParser, which reads it. The placement has no effect, because
        /// the getter builds it on demand from BoolParser.
        /// </summary>
        [NotNull]
        public static D2GoInformationParser D2GoInformationParser => Singleton(ref _D2GoInformationParser, _D2GoInformationParser_Lock,
            () => new D2GoInformationParser(BoolParser));

        [CanBeNull]
        private static UserProfileInformationParser _UserProfileInformationParser = null;

        /// <summary>
        /// Like the D2Go parser, it takes only the shared BoolParser.
        /// </summary>
        [NotNull]
        public static UserProfileInformationParser UserProfileInformationParser => Singleton(ref _UserProfileInformationParser, _UserProfileInformationParser_Lock,
            () => new UserProfileInformationParser(BoolParser));

        [CanBeNull]
        private static NewAppLocationParser _NewAppLocationParser = null;

        /// <summary>
        /// Has no dependencies and is the last argument that ConfigurationParser's callback
        /// evaluates.
        /// </summary>
        [NotNull]
        public static NewAppLocationParser NewAppLocationParser => Singleton(ref _NewAppLocationParser, _NewAppLocationParser_Lock,
            () => new NewAppLocationParser());
    }
}
