/*
 * Lazily builds one shared instance of each parser and wires the composite parsers to the shared
 * parsers they depend on, so reading ConfigurationParser pulls in the whole tree on first use.
 * Each parser has a private static field paired with its own lock object, and every public
 * property funnels through Singleton, which creates the instance under that lock only while the
 * field is still null. Building a parser reads its dependencies' properties first, so construction
 * cascades down the chain. A parser shared by several parents, such as IntParser or RegexParser,
 * is created once and reused.
 */
using System;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public static class ParserFactory
    {
        /// <summary>
        /// Creation delegate passed to Singleton; it runs only while the target field is still
        /// null.
        /// </summary>
        private delegate T Callback<T>();

        /// <summary>
        /// Each parser below has a backing field for its shared instance and a dedicated lock, so
        /// creating one parser does not contend with creating an unrelated one; nested creation
        /// takes a parent's lock and then each dependency's lock in turn, following the dependency
        /// graph.
        /// </summary>
        private static readonly object _IntParser_Lock = new object();
        private static IntParser _IntParser;

        private static readonly object _NullableLongParser_Lock = new object();
        private static NullableLongParser _NullableLongParser;

        private static readonly object _BoolParser_Lock = new object();
        private static BoolParser _BoolParser;

        private static readonly object _AbsoluteUriParser_Lock = new object();
        private static AbsoluteUriParser _AbsoluteUriParser;

        private static readonly object _UriParser_Lock = new object();
        private static UriParser _UriParser;

        private static readonly object _CPDMandatoryUpdateAndroidParser_Lock = new object();
        private static CPDMandatoryUpdateAndroidParser _CPDMandatoryUpdateAndroidParser;

        private static readonly object _CPDMandatoryUpdateIOSParser_Lock = new object();
        private static CPDMandatoryUpdateIOSParser _CPDMandatoryUpdateIOSParser;

        private static readonly object _CPDMandatoryUpdateWindowsParser_Lock = new object();
        private static CPDMandatoryUpdateWindowsParser _CPDMandatoryUpdateWindowsParser;

        private static readonly object _CPDMandatoryUpdateParser_Lock = new object();
        private static CPDMandatoryUpdateParser _CPDMandatoryUpdateParser;

        private static readonly object _CPDAppRatingAndroidParser_Lock = new object();
        private static CPDAppRatingAndroidParser _CPDAppRatingAndroidParser;

        private static readonly object _CPDAppRatingIOSParser_Lock = new object();
        private static CPDAppRatingIOSParser _CPDAppRatingIOSParser;

        private static readonly object _CPDAppRatingParser_Lock = new object();
        private static CPDAppRatingParser _CPDAppRatingParser;

        private static readonly object _WorldCup2018ContentCardParser_Lock = new object();
        private static WorldCup2018ContentCardParser _WorldCup2018ContentCardParser;

        private static readonly object _WorldCup2018Parser_Lock = new object();
        private static WorldCup2018Parser _WorldCup2018Parser;

        private static readonly object _ServicePathParser_Lock = new object();
        /// <summary>
        /// The full name ties this field to the type in Bellelin.TV.BOOT.SDK.Parsers, matching the
        /// property that fills it.
        /// </summary>
        private static Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser _ServicePathParser;

        private static readonly object _ServicePathListParser_Lock = new object();
        private static Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser _ServicePathListParser;

        private static readonly object _DataCollectionParser_Lock = new object();
        private static DataCollectionParser _DataCollectionParser;

        private static readonly object _AppRegistrationParser_Lock = new object();
        private static AppRegistrationParser _AppRegistrationParser;

        private static readonly object _AppRegistryParser_Lock = new object();
        private static AppRegistryParser _AppRegistryParser;

        private static readonly object _PlatformParser_Lock = new object();
        private static PlatformParser _PlatformParser;

        private static readonly object _AppRegistryListParser_Lock = new object();
        private static AppRegistryListParser _AppRegistryListParser;

        private static readonly object _PlatformListParser_Lock = new object();
        private static PlatformListParser _PlatformListParser;

        private static readonly object _SegmentListParser_Lock = new object();
        private static SegmentListParser _SegmentListParser;

        private static readonly object _RootCategoryParser_Lock = new object();
        private static RootCategoryParser _RootCategoryParser;

        private static readonly object _RootCategoryListParser_Lock = new object();
        private static RootCategoryListParser _RootCategoryListParser;

        private static readonly object _VodCatalogParser_Lock = new object();
        private static VodCatalogParser _VodCatalogParser;

        private static readonly object _ContinueWatchingParser_Lock = new object();
        private static ContinueWatchingParser _ContinueWatchingParser;

        private static readonly object _NullableUnsignedShortParser_Lock = new object();
        private static NullableUnsignedShortParser _NullableUnsignedShortParser;

        private static readonly object _RegexParser_Lock = new object();
        private static RegexParser _RegexParser;

        private static readonly object _ExpiresAfterParser_Lock = new object();
        private static ExpiresAfterParser _ExpiresAfterParser;

        private static readonly object _InvalidateCachedEntryRegexParser_Lock = new object();
        private static InvalidateCachedEntryRegexParser _InvalidateCachedEntryRegexParser;

        private static readonly object _RequestUriMatchRegexParser_Lock = new object();
        private static RequestUriMatchRegexParser _RequestUriMatchRegexParser;

        private static readonly object _CachePolicyParser_Lock = new object();
        private static CachePolicyParser _CachePolicyParser;

        private static readonly object _CachePoliciesParser_Lock = new object();
        private static CachePoliciesParser _CachePoliciesParser;

        private static readonly object _BTAConfigurationParser_Lock = new object();
        private static BTAConfigurationParser _BTAConfigurationParser;

        private static readonly object _ClientProfilesParser_Lock = new object();
        private static ClientProfilesParser _ClientProfilesParser;

        private static readonly object _ClientProfileParser_Lock = new object();
        private static ClientProfileParser _ClientProfileParser;

        private static readonly object _ConfigurationOverrideParser_Lock = new object();
        private static ConfigurationOverrideParser _ConfigurationOverrideParser;

        private static readonly object _ConfigurationOverridesParser_Lock = new object();
        private static ConfigurationOverridesParser _ConfigurationOverridesParser;

        private static readonly object __NetflixPartnerConfigParser_Lock = new object();
        private static NetflixPartnerConfigParser _NetflixPartnerConfigParser;

        private static readonly object _PartnersConfigurationParser_Lock = new object();
        private static PartnersConfigurationParser _PartnersConfigurationParser;

        private static readonly object _StreamResourceParser_Lock = new object();
        private static StreamResourceParser _StreamResourceParser;

        private static readonly object _ChannelStreamParser_Lock = new object();
        /// <summary>
        /// Holds a ChannelParser; the public property that fills and exposes it is named
        /// ChannelStreamParser.
        /// </summary>
        private static ChannelParser _ChannelStreamParser;

        private static readonly object _LiveStreamingParser_Lock = new object();
        private static LiveStreamingParser _LiveStreamingParser;

        private static readonly object _IAMParser_Lock = new object();
        private static Bellelin.TV.BOOT.SDK.Parsers.IAMParser _IAMParser;

        private static readonly object _ConfigurationParser_Lock = new object();
        private static ConfigurationParser _ConfigurationParser;

        /// <summary>
        /// Double-checked creation: the unlocked null test lets later calls return the cached
        /// instance without locking, and the second test inside the lock stops a thread that waited
        /// on the lock from replacing an instance another thread just stored. Example: two threads
        /// read IntParser at once and both see null; one enters the lock and stores a new
        /// IntParser, the other then enters, sees the stored value and returns it, so both get the
        /// same object.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // Both guards run on every call, even when the instance already exists; the ref
            // parameter lets the method write straight into the caller's static field.
            if (instanceLock == null) { throw new ArgumentNullException(nameof(instanceLock)); }
            if (callback == null) { throw new ArgumentNullException(nameof(callback)); }

            if (instance == null)
            {
                // Monitor locks are re-entrant, so a callback that reached its own property again
                // would find the field still null and recurse until the stack overflows; the
                // dependencies wired below must therefore form no cycle.
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        // If the callback throws, the exception propagates and the field stays
                        // null, so the next access runs the callback again; a null result likewise
                        // leads to another attempt on the next access.
                        instance = callback();
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Shorthand for parsers with a public parameterless constructor; it wraps new T() as the
        /// callback.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            return Singleton<T>(ref instance, instanceLock, () => { return new T(); });
        }

        /// <summary>
        /// Leaf parsers with no dependencies use the parameterless overload; IntParser, BoolParser,
        /// AbsoluteUriParser and UriParser are each handed to several composite parsers below,
        /// which all receive the same instance.
        /// </summary>
        public static IntParser IntParser => Singleton(ref _IntParser, _IntParser_Lock);

        public static NullableLongParser NullableLongParser => Singleton(ref _NullableLongParser, _NullableLongParser_Lock);

        public static BoolParser BoolParser => Singleton(ref _BoolParser, _BoolParser_Lock);

        public static AbsoluteUriParser AbsoluteUriParser => Singleton(ref _AbsoluteUriParser, _AbsoluteUriParser_Lock);

        public static UriParser UriParser => Singleton(ref _UriParser, _UriParser_Lock);

        /// <summary>
        /// From here on each property passes a callback that reads its dependencies' properties
        /// before the constructor runs; for example, the first read of
        /// CPDMandatoryUpdateAndroidParser also creates IntParser if no earlier access has.
        /// </summary>
        public static CPDMandatoryUpdateAndroidParser CPDMandatoryUpdateAndroidParser => Singleton(ref _CPDMandatoryUpdateAndroidParser, _CPDMandatoryUpdateAndroidParser_Lock, () => { return new CPDMandatoryUpdateAndroidParser(IntParser); });

        public static CPDMandatoryUpdateIOSParser CPDMandatoryUpdateIOSParser => Singleton(ref _CPDMandatoryUpdateIOSParser, _CPDMandatoryUpdateIOSParser_Lock, () => { return new CPDMandatoryUpdateIOSParser(AbsoluteUriParser); });

        /// <summary>
        /// Uses the parameterless overload, so the new() constraint requires
        /// CPDMandatoryUpdateWindowsParser to keep a public parameterless constructor.
        /// </summary>
        public static CPDMandatoryUpdateWindowsParser CPDMandatoryUpdateWindowsParser => Singleton(ref _CPDMandatoryUpdateWindowsParser, _CPDMandatoryUpdateWindowsParser_Lock);

        /// <summary>
        /// C# evaluates arguments left to right, so a first read creates the Android, then the iOS,
        /// then the Windows update parser before combining them.
        /// </summary>
        public static CPDMandatoryUpdateParser CPDMandatoryUpdateParser => Singleton(ref _CPDMandatoryUpdateParser, _CPDMandatoryUpdateParser_Lock, () => { return new CPDMandatoryUpdateParser(CPDMandatoryUpdateAndroidParser, CPDMandatoryUpdateIOSParser, CPDMandatoryUpdateWindowsParser); });

        public static CPDAppRatingAndroidParser CPDAppRatingAndroidParser => Singleton(ref _CPDAppRatingAndroidParser, _CPDAppRatingAndroidParser_Lock, () => { return new CPDAppRatingAndroidParser(BoolParser, IntParser); });

        public static CPDAppRatingIOSParser CPDAppRatingIOSParser => Singleton(ref _CPDAppRatingIOSParser, _CPDAppRatingIOSParser_Lock, () => { return new CPDAppRatingIOSParser(BoolParser, IntParser, AbsoluteUriParser); });

        /// <summary>
        /// The Android and iOS rating parsers underneath share the same BoolParser and IntParser
        /// instances.
        /// </summary>
        public static CPDAppRatingParser CPDAppRatingParser => Singleton(ref _CPDAppRatingParser, _CPDAppRatingParser_Lock, () => { return new CPDAppRatingParser(CPDAppRatingAndroidParser, CPDAppRatingIOSParser); });

        public static WorldCup2018ContentCardParser WorldCup2018ContentCardParser => Singleton(ref _WorldCup2018ContentCardParser, _WorldCup2018ContentCardParser_Lock);

        /// <summary>
        /// The content card parser is created first and then handed to WorldCup2018Parser.
        /// </summary>
        public static WorldCup2018Parser WorldCup2018Parser => Singleton(ref _WorldCup2018Parser, _WorldCup2018Parser_Lock, () => { return new WorldCup2018Parser(WorldCup2018ContentCardParser); });

        public static Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser ServicePathParser => Singleton(ref _ServicePathParser, _ServicePathParser_Lock, () => { return new Bellelin.TV.BOOT.SDK.Parsers.ServicePathParser(); });

        public static Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser ServicePathListParser => Singleton(ref _ServicePathListParser, _ServicePathListParser_Lock, () => { return new Bellelin.TV.BOOT.SDK.Parsers.ServicePathListParser(ServicePathParser); });

        /// <summary>
        /// Takes five dependencies; ServicePathListParser in turn builds ServicePathParser, so the
        /// first read here can create up to seven parsers.
        /// </summary>
        public static DataCollectionParser DataCollectionParser => Singleton(ref _DataCollectionParser, _DataCollectionParser_Lock, () => { return new DataCollectionParser(IntParser, NullableLongParser, BoolParser, AbsoluteUriParser, ServicePathListParser); });

        /// <summary>
        /// Top of a chain: AppRegistryListParser needs AppRegistryParser, which needs
        /// PlatformListParser, which needs PlatformParser, which needs UriParser; the first read
        /// builds that whole chain, the innermost constructor finishing first.
        /// </summary>
        public static AppRegistrationParser AppRegistrationParser => Singleton(ref _AppRegistrationParser, _AppRegistrationParser_Lock, () => { return new AppRegistrationParser(AppRegistryListParser); });

        public static AppRegistryParser AppRegistryParser => Singleton(ref _AppRegistryParser, _AppRegistryParser_Lock, () => { return new AppRegistryParser(PlatformListParser); });

        public static PlatformParser PlatformParser => Singleton(ref _PlatformParser, _PlatformParser_Lock, () => { return new PlatformParser(UriParser); });

        public static AppRegistryListParser AppRegistryListParser => Singleton(ref _AppRegistryListParser, _AppRegistryListParser_Lock, () => { return new AppRegistryListParser(AppRegistryParser); });

        public static PlatformListParser PlatformListParser => Singleton(ref _PlatformListParser, _PlatformListParser_Lock, () => { return new PlatformListParser(PlatformParser); });

        /// <summary>
        /// Explicit lambda here, where the parameterless overload would produce the same single new
        /// instance.
        /// </summary>
        public static SegmentListParser SegmentListParser => Singleton(ref _SegmentListParser, _SegmentListParser_Lock, () => { return new SegmentListParser(); });

        public static RootCategoryParser RootCategoryParser => Singleton(ref _RootCategoryParser, _RootCategoryParser_Lock, () => { return new RootCategoryParser(SegmentListParser); });

        public static RootCategoryListParser RootCategoryListParser => Singleton(ref _RootCategoryListParser, _RootCategoryListParser_Lock, () => { return new RootCategoryListParser(RootCategoryParser); });

        /// <summary>
        /// Top of the VOD chain: RootCategoryListParser needs RootCategoryParser, which needs
        /// SegmentListParser.
        /// </summary>
        public static VodCatalogParser VodCatalogParser => Singleton(ref _VodCatalogParser, _VodCatalogParser_Lock, () => { return new VodCatalogParser(RootCategoryListParser); });

        public static ContinueWatchingParser ContinueWatchingParser => Singleton(ref _ContinueWatchingParser, _ContinueWatchingParser_Lock, () => { return new ContinueWatchingParser(); });

        public static NullableUnsignedShortParser NullableUnsignedShortParser => Singleton(ref _NullableUnsignedShortParser, _NullableUnsignedShortParser_Lock, () => { return new NullableUnsignedShortParser(); });

        /// <summary>
        /// Shared by InvalidateCachedEntryRegexParser and RequestUriMatchRegexParser, so both hand
        /// their element text to this one instance.
        /// </summary>
        public static RegexParser RegexParser => Singleton(ref _RegexParser, _RegexParser_Lock, () => { return new RegexParser(); });

        /// <summary>
        /// ExpiresAfterParser receives the shared NullableUnsignedShortParser, which turns
        /// unparsable text into null rather than an exception.
        /// </summary>
        public static ExpiresAfterParser ExpiresAfterParser => Singleton(ref _ExpiresAfterParser, _ExpiresAfterParser_Lock, () => { return new ExpiresAfterParser(NullableUnsignedShortParser); });

        public static InvalidateCachedEntryRegexParser InvalidateCachedEntryRegexParser => Singleton(ref _InvalidateCachedEntryRegexParser, _InvalidateCachedEntryRegexParser_Lock, () => { return new InvalidateCachedEntryRegexParser(RegexParser); });

        public static RequestUriMatchRegexParser RequestUriMatchRegexParser => Singleton(ref _RequestUriMatchRegexParser, _RequestUriMatchRegexParser_Lock, () => { return new RequestUriMatchRegexParser(RegexParser); });

        /// <summary>
        /// A cache policy combines a request-matching regex parser, an expiry parser and an
        /// invalidation regex parser, two of which share RegexParser.
        /// </summary>
        public static CachePolicyParser CachePolicyParser => Singleton(ref _CachePolicyParser, _CachePolicyParser_Lock, () => { return new CachePolicyParser(RequestUriMatchRegexParser, ExpiresAfterParser, InvalidateCachedEntryRegexParser); });

        public static CachePoliciesParser CachePoliciesParser => Singleton(ref _CachePoliciesParser, _CachePoliciesParser_Lock, () => { return new CachePoliciesParser(CachePolicyParser); });

        /// <summary>
        /// ConfigurationOverridesParser is declared further down, but declaration order does not
        /// matter because every property resolves its dependencies only when first read.
        /// </summary>
        public static BTAConfigurationParser BTAConfigurationParser => Singleton(ref _BTAConfigurationParser, _BTAConfigurationParser_Lock, () => { return new BTAConfigurationParser(CachePoliciesParser, ConfigurationOverridesParser); });

        public static ClientProfilesParser ClientProfilesParser => Singleton(ref _ClientProfilesParser, _ClientProfilesParser_Lock, () => { return new ClientProfilesParser(ClientProfileParser); });

        /// <summary>
        /// ClientProfilesParser builds this parser, which in turn builds BTAConfigurationParser and
        /// IAMParser; that IAMParser is the same instance ConfigurationParser receives directly.
        /// </summary>
        public static ClientProfileParser ClientProfileParser => Singleton(ref _ClientProfileParser, _ClientProfileParser_Lock, () => { return new ClientProfileParser(BTAConfigurationParser, IAMParser); });

        public static ConfigurationOverrideParser ConfigurationOverrideParser => Singleton(ref _ConfigurationOverrideParser, _ConfigurationOverrideParser_Lock, () => { return new ConfigurationOverrideParser(); });

        public static ConfigurationOverridesParser ConfigurationOverridesParser => Singleton(ref _ConfigurationOverridesParser, _ConfigurationOverridesParser_Lock, () => { return new ConfigurationOverridesParser(ConfigurationOverrideParser); });

        /// <summary>
        /// Its lock field is __NetflixPartnerConfigParser_Lock, with two leading underscores; any
        /// other accessor for this field must use that same lock object.
        /// </summary>
        public static NetflixPartnerConfigParser NetflixPartnerConfigParser => Singleton(ref _NetflixPartnerConfigParser, __NetflixPartnerConfigParser_Lock, () => { return new NetflixPartnerConfigParser(); });

        public static PartnersConfigurationParser PartnersConfigurationParser => Singleton(ref _PartnersConfigurationParser, _PartnersConfigurationParser_Lock, () => { return new PartnersConfigurationParser(NetflixPartnerConfigParser); });

        public static StreamResourceParser StreamResourceParser => Singleton(ref _StreamResourceParser, _StreamResourceParser_Lock, () => { return new StreamResourceParser(); });

        /// <summary>
        /// Exposes a ChannelParser built on StreamResourceParser; LiveStreamingParser receives it
        /// as its channel parser.
        /// </summary>
        public static ChannelParser ChannelStreamParser => Singleton(ref _ChannelStreamParser, _ChannelStreamParser_Lock, () => { return new ChannelParser(StreamResourceParser); });

        public static LiveStreamingParser LiveStreamingParser => Singleton(ref _LiveStreamingParser, _LiveStreamingParser_Lock, () => { return new LiveStreamingParser(ChannelStreamParser); });

        /// <summary>
        /// The full name selects the IAMParser type in Bellelin.TV.BOOT.SDK.Parsers, built on the
        /// shared UriParser.
        /// </summary>
        public static Bellelin.TV.BOOT.SDK.Parsers.IAMParser IAMParser => Singleton(ref _IAMParser, _IAMParser_Lock, () => { return new Bellelin.TV.BOOT.SDK.Parsers.IAMParser(UriParser); });

        /// <summary>
        /// Root of the graph: its fourteen arguments are evaluated left to right, and between them
        /// they reach every other parser in this class, so the first read here creates any that do
        /// not exist yet and reuses the rest.
        /// </summary>
        public static ConfigurationParser ConfigurationParser => Singleton(ref _ConfigurationParser, _ConfigurationParser_Lock, () => { return new ConfigurationParser(IntParser, BoolParser, AbsoluteUriParser, CPDMandatoryUpdateParser, CPDAppRatingParser, WorldCup2018Parser, DataCollectionParser, AppRegistrationParser, VodCatalogParser, ClientProfilesParser, ContinueWatchingParser, PartnersConfigurationParser, LiveStreamingParser, IAMParser); });

    }
}
