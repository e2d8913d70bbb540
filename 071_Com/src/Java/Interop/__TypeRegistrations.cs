/*
 * Maps Java class names, written with slashes and '$', to the managed types that bind them, one
 * Java package at a time. Each lookup_*_package method owns one static string array, builds it on
 * its first call, and passes that array and the requested class name to the shared Lookup helper,
 * returning its Type result unchanged. Every entry is one string of the form
 * java/path/Outer$Nested:Managed.Namespace.Outer/Nested, so a Java name and its managed name are
 * stored together and split at the colon. The only state is the set of array fields, and each
 * field is read and written only by its own lookup method.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System;

namespace Java.Interop {
	partial class __TypeRegistrations {

		/// <summary>
		/// Table for the coil package itself. It stays null until lookup_coil_package first runs,
		/// so these strings are only allocated once a coil class is actually asked for.
		/// </summary>
		static string [] package_coil_mappings;

		/// <summary>
		/// Resolves one class from the coil package. The left side of each entry shows the form of
		/// name the table holds, for example "coil/ImageLoader$Builder".
		/// </summary>
		static Type lookup_coil_package (string klass)
		{
			// This null test is the only guard around the table. The first call builds the array,
			// and every later call reuses that same instance and goes straight to the lookup.
			if (package_coil_mappings == null) {
				package_coil_mappings = new string [] {
					"coil/-SingletonExtensions:Coil._SingletonExtensions",
					"coil/EventListener$Companion:Coil.IEventListener/Companion",
					"coil/EventListener$DefaultImpls:Coil.IEventListener/DefaultImpls",
					"coil/EventListener$Factory$Companion:Coil.IEventListener/IFactory/Companion",
					"coil/EventListener$Factory$DefaultImpls:Coil.IEventListener/IFactory/DefaultImpls",
					"coil/ImageLoader$Builder:Coil.IImageLoader/Builder",
				};
			}
			// All matching is left to Lookup. This method passes the table and klass through
			// untouched, so a class missing from the table gets whatever Lookup returns for no
			// match.
			return Lookup (package_coil_mappings, klass);
		}

		/// <summary>
		/// Table for coil/disk, created lazily like the coil table and used only by
		/// lookup_coil_disk_package.
		/// </summary>
		static string [] package_coil_disk_mappings;

		static Type lookup_coil_disk_package (string klass)
		{
			if (package_coil_disk_mappings == null) {
				// Both entries are nested in DiskCache, which appears as IDiskCache on the managed
				// side. The nested Builder and DefaultImpls keep their plain names.
				package_coil_disk_mappings = new string [] {
					"coil/disk/DiskCache$Builder:Coil.Disk.IDiskCache/Builder",
					"coil/disk/DiskCache$DefaultImpls:Coil.Disk.IDiskCache/DefaultImpls",
				};
			}
			return Lookup (package_coil_disk_mappings, klass);
		}

		/// <summary>
		/// Table for coil/memory; nested coil packages each get their own array rather than sharing
		/// the coil one.
		/// </summary>
		static string [] package_coil_memory_mappings;

		static Type lookup_coil_memory_package (string klass)
		{
			if (package_coil_memory_mappings == null) {
				// Entries appear in ordinal order of their Java names: "MemoryCache$Builder", then
				// "$Key", then "$Value". A new entry placed at its ordinal position keeps the
				// table in that order.
				package_coil_memory_mappings = new string [] {
					"coil/memory/MemoryCache$Builder:Coil.Memory.IMemoryCache/Builder",
					"coil/memory/MemoryCache$Key:Coil.Memory.IMemoryCache/Key",
					"coil/memory/MemoryCache$Value:Coil.Memory.IMemoryCache/Value",
				};
			}
			return Lookup (package_coil_memory_mappings, klass);
		}

		static string [] package_coil_request_mappings;

		static Type lookup_coil_request_package (string klass)
		{
			if (package_coil_request_mappings == null) {
				package_coil_request_mappings = new string [] {
					"coil/request/ImageRequest$Listener$DefaultImpls:Coil.Request.ImageRequest/IListener/DefaultImpls",
				};
			}
			return Lookup (package_coil_request_mappings, klass);
		}

		static string [] package_coil_size_mappings;

		static Type lookup_coil_size_package (string klass)
		{
			if (package_coil_size_mappings == null) {
				// "coil/size/-Dimensions" and "-Sizes" follow the '-' to '_' rule and become
				// "Coil.Size._Dimensions" and "Coil.Size._Sizes". ViewSizeResolver follows the
				// interface rule instead.
				package_coil_size_mappings = new string [] {
					"coil/size/-Dimensions:Coil.Size._Dimensions",
					"coil/size/-Sizes:Coil.Size._Sizes",
					"coil/size/ViewSizeResolver$DefaultImpls:Coil.Size.IViewSizeResolver/DefaultImpls",
				};
			}
			return Lookup (package_coil_size_mappings, klass);
		}

		static string [] package_coil_target_mappings;

		static Type lookup_coil_target_package (string klass)
		{
			if (package_coil_target_mappings == null) {
				// Both entries are DefaultImpls classes nested in interfaces, and each maps under
				// the I-prefixed interface name.
				package_coil_target_mappings = new string [] {
					"coil/target/Target$DefaultImpls:Coil.Target.ITarget/DefaultImpls",
					"coil/target/ViewTarget$DefaultImpls:Coil.Target.IViewTarget/DefaultImpls",
				};
			}
			return Lookup (package_coil_target_mappings, klass);
		}

		static string [] package_coil_transition_mappings;

		static Type lookup_coil_transition_package (string klass)
		{
			if (package_coil_transition_mappings == null) {
				// Companion sits two levels deep here: "Transition$Factory$Companion" becomes
				// "ITransition/IFactory/Companion", with each '$' turned into '/'.
				package_coil_transition_mappings = new string [] {
					"coil/transition/Transition$Factory$Companion:Coil.Transition.ITransition/IFactory/Companion",
					"coil/transition/TransitionTarget$DefaultImpls:Coil.Transition.ITransitionTarget/DefaultImpls",
				};
			}
			return Lookup (package_coil_transition_mappings, klass);
		}

		static string [] package_coil_util_mappings;

		static Type lookup_coil_util_package (string klass)
		{
			if (package_coil_util_mappings == null) {
				// A '-' class and its nested class sit next to each other, as in "-Requests"
				// followed by "-Requests$WhenMappings", because the shorter name sorts first. The
				// nested one maps to "Coil.Util._Requests/WhenMappings": the outer name takes the
				// '_' rewrite and the nested part follows the '$' to '/' rule.
				package_coil_util_mappings = new string [] {
					"coil/util/-Bitmaps:Coil.Util._Bitmaps",
					"coil/util/-Calls:Coil.Util._Calls",
					"coil/util/-Collections:Coil.Util._Collections",
					"coil/util/-Contexts:Coil.Util._Contexts",
					"coil/util/-FileSystems:Coil.Util._FileSystems",
					"coil/util/-HardwareBitmaps:Coil.Util._HardwareBitmaps",
					"coil/util/-Lifecycles:Coil.Util._Lifecycles",
					"coil/util/-Logs:Coil.Util._Logs",
					"coil/util/-Requests:Coil.Util._Requests",
					"coil/util/-Requests$WhenMappings:Coil.Util._Requests/WhenMappings",
					"coil/util/-SvgUtils:Coil.Util._SvgUtils",
					"coil/util/-SvgUtils$WhenMappings:Coil.Util._SvgUtils/WhenMappings",
					"coil/util/-Utils:Coil.Util._Utils",
					"coil/util/-Utils$WhenMappings:Coil.Util._Utils/WhenMappings",
				};
			}
			// Same pass-through as the other lookups; the length of the table has no effect on how
			// this method behaves.
			return Lookup (package_coil_util_mappings, klass);
		}

		static string [] package_com_syrelor_kmm_gaba_base_feature_mappings;

		/// <summary>
		/// Resolves classes whose Java package path ends in base/feature. Classes under
		/// base/feature/lifecycle are not in this table; they have their own.
		/// </summary>
		static Type lookup_com_syrelor_kmm_gaba_base_feature_package (string klass)
		{
			if (package_com_syrelor_kmm_gaba_base_feature_mappings == null) {
				// Java package segments become capitalized dotted namespace segments, so each
				// managed name starts with the full dotted form of its Java path.
				package_com_syrelor_kmm_gaba_base_feature_mappings = new string [] {
					"com/syrelor/kmm/gaba/base/feature/GabaFeature$DefaultImpls:Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature/DefaultImpls",
					"com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature$DefaultImpls:Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature/DefaultImpls",
				};
			}
			return Lookup (package_com_syrelor_kmm_gaba_base_feature_mappings, klass);
		}

		static string [] package_com_syrelor_kmm_gaba_base_feature_lifecycle_mappings;

		static Type lookup_com_syrelor_kmm_gaba_base_feature_lifecycle_package (string klass)
		{
			if (package_com_syrelor_kmm_gaba_base_feature_lifecycle_mappings == null) {
				// Single entry for the lifecycle subpackage. A name from base/feature will not be
				// found here, and a name from here will not be found in the base/feature table.
				package_com_syrelor_kmm_gaba_base_feature_lifecycle_mappings = new string [] {
					"com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature$DefaultImpls:Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature/DefaultImpls",
				};
			}
			return Lookup (package_com_syrelor_kmm_gaba_base_feature_lifecycle_mappings, klass);
		}

		static string [] package_com_syrelor_kmm_gaba_base_store_mappings;

		static Type lookup_com_syrelor_kmm_gaba_base_store_package (string klass)
		{
			if (package_com_syrelor_kmm_gaba_base_store_mappings == null) {
				// One DefaultImpls entry, nested under the I-prefixed StateUiMapper interface.
				package_com_syrelor_kmm_gaba_base_store_mappings = new string [] {
					"com/syrelor/kmm/gaba/base/store/StateUiMapper$DefaultImpls:Com.Syrelor.Kmm.Gaba.Base.Store.IStateUiMapper/DefaultImpls",
				};
			}
			return Lookup (package_com_syrelor_kmm_gaba_base_store_mappings, klass);
		}

		static string [] package_com_syrelor_velrevia_domain_analytics_mappings;

		/// <summary>
		/// Resolves the event classes of the domain analytics package. Its table is the largest in
		/// this class.
		/// </summary>
		static Type lookup_com_syrelor_velrevia_domain_analytics_package (string klass)
		{
			if (package_com_syrelor_velrevia_domain_analytics_mappings == null) {
				// Nesting goes up to four levels, for example
				// "AnalyticsEvent$Stats$Football$Page$GameStats" becomes
				// "IAnalyticsEvent/IStats/IFootball/IPage/GameStats". The same simple name can be
				// both a level and a leaf: MarkerFilter is the interface IMarkerFilter under
				// IAnalyticsEvent but a plain leaf under ITimeWheel, and only the full path tells
				// them apart. The order is ordinal, so "SelectLineupType" precedes
				// "SelectLineupsTeam" because 'T' sorts before 's'.
				package_com_syrelor_velrevia_domain_analytics_mappings = new string [] {
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$MarkerFilter$Close:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IMarkerFilter/Close",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$MarkerFilter$ConfirmSelection:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IMarkerFilter/ConfirmSelection",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$MarkerFilter$UpdateSelection:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IMarkerFilter/UpdateSelection",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Settings:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IModule/Settings",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Stats:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IModule/Stats",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Module$Tutorial:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IModule/Tutorial",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$Close:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPeriodSelector/Close",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$PeriodSelector$SelectPeriod:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPeriodSelector/SelectPeriod",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$FastForward:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/FastForward",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$Live:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/Live",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$Pause:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/Pause",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$Play:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/Play",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$Rewind:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/Rewind",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Playback$Source:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IPlayback/Source",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Seekbar$FastForward:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ISeekbar/FastForward",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Seekbar$Rewind:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ISeekbar/Rewind",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/LineupsType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$GameStats:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/IPage/GameStats",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$LatestResults:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/IPage/LatestResults",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Lineups:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/IPage/Lineups",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Table:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/IPage/Table",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLatestResultsTeam:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/SelectLatestResultsTeam",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/SelectLineupType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectLineupsTeam:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/SelectLineupsTeam",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$SelectTableStage:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/SelectTableStage",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IFootball/StageType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/LineupsType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$GameStats:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/IPage/GameStats",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$LatestResults:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/IPage/LatestResults",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Lineups:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/IPage/Lineups",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Table:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/IPage/Table",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectLatestResultsTeam:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/SelectLatestResultsTeam",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectLineupType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/SelectLineupType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectLineupsTeam:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/SelectLineupsTeam",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$SelectTableStage:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/SelectTableStage",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandball/StageType",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$FastForward:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheel/FastForward",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$MarkerFilter:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheel/MarkerFilter",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$PeriodSelector:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheel/PeriodSelector",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$Rewind:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheel/Rewind",
					"com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$SeekToMarker:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheel/SeekToMarker",
				};
			}
			// The Football and Handball branches hold leaves with the same names; the full class
			// name passed in is what selects the right one.
			return Lookup (package_com_syrelor_velrevia_domain_analytics_mappings, klass);
		}

		static string [] package_com_syrelor_velrevia_domain_preferences_mappings;

		static Type lookup_com_syrelor_velrevia_domain_preferences_package (string klass)
		{
			if (package_com_syrelor_velrevia_domain_preferences_mappings == null) {
				// Single DefaultImpls entry, nested under the I-prefixed PreferenceStorage
				// interface.
				package_com_syrelor_velrevia_domain_preferences_mappings = new string [] {
					"com/syrelor/velrevia/domain/preferences/PreferenceStorage$DefaultImpls:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorage/DefaultImpls",
				};
			}
			return Lookup (package_com_syrelor_velrevia_domain_preferences_mappings, klass);
		}

		static string [] package_io_ktor_client_engine_mappings;

		/// <summary>
		/// Resolves the Ktor client engine package; other Ktor client packages use the tables that
		/// follow.
		/// </summary>
		static Type lookup_io_ktor_client_engine_package (string klass)
		{
			if (package_io_ktor_client_engine_mappings == null) {
				// Both entries are interface DefaultImpls classes, so each managed name has an
				// I-prefixed outer type.
				package_io_ktor_client_engine_mappings = new string [] {
					"io/ktor/client/engine/HttpClientEngine$DefaultImpls:IO.Ktor.Client.Engine.IHttpClientEngine/DefaultImpls",
					"io/ktor/client/engine/HttpClientEngineFactory$DefaultImpls:IO.Ktor.Client.Engine.IHttpClientEngineFactory/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_client_engine_mappings, klass);
		}

		static string [] package_io_ktor_client_plugins_mappings;

		static Type lookup_io_ktor_client_plugins_package (string klass)
		{
			if (package_io_ktor_client_plugins_mappings == null) {
				// Single entry for Ktor client plugins, mapped under IHttpClientPlugin.
				package_io_ktor_client_plugins_mappings = new string [] {
					"io/ktor/client/plugins/HttpClientPlugin$DefaultImpls:IO.Ktor.Client.Plugins.IHttpClientPlugin/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_client_plugins_mappings, klass);
		}

		static string [] package_io_ktor_client_request_mappings;

		static Type lookup_io_ktor_client_request_package (string klass)
		{
			if (package_io_ktor_client_request_mappings == null) {
				// Single entry, HttpRequest$DefaultImpls mapped under IHttpRequest.
				package_io_ktor_client_request_mappings = new string [] {
					"io/ktor/client/request/HttpRequest$DefaultImpls:IO.Ktor.Client.Request.IHttpRequest/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_client_request_mappings, klass);
		}

		static string [] package_io_ktor_http_content_mappings;

		/// <summary>
		/// Covers io/ktor/http/content only. Names directly in io/ktor/http, such as Headers, are
		/// in the next table.
		/// </summary>
		static Type lookup_io_ktor_http_content_package (string klass)
		{
			if (package_io_ktor_http_content_mappings == null) {
				// "MultiPartData$Empty" maps to "IMultiPartData/Empty", a nested type that is
				// neither a Companion nor a DefaultImpls.
				package_io_ktor_http_content_mappings = new string [] {
					"io/ktor/http/content/MultiPartData$Empty:IO.Ktor.Http.Content.IMultiPartData/Empty",
				};
			}
			return Lookup (package_io_ktor_http_content_mappings, klass);
		}

		static string [] package_io_ktor_http_mappings;

		static Type lookup_io_ktor_http_package (string klass)
		{
			if (package_io_ktor_http_mappings == null) {
				// Headers and Parameters each contribute a Companion and a DefaultImpls entry, and
				// each pair sits together because of ordinal order.
				package_io_ktor_http_mappings = new string [] {
					"io/ktor/http/Headers$Companion:IO.Ktor.Http.IHeaders/Companion",
					"io/ktor/http/Headers$DefaultImpls:IO.Ktor.Http.IHeaders/DefaultImpls",
					"io/ktor/http/Parameters$Companion:IO.Ktor.Http.IParameters/Companion",
					"io/ktor/http/Parameters$DefaultImpls:IO.Ktor.Http.IParameters/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_http_mappings, klass);
		}

		static string [] package_io_ktor_serialization_mappings;

		static Type lookup_io_ktor_serialization_package (string klass)
		{
			if (package_io_ktor_serialization_mappings == null) {
				// Three DefaultImpls entries, each nested under its I-prefixed interface in
				// IO.Ktor.Serialization.
				package_io_ktor_serialization_mappings = new string [] {
					"io/ktor/serialization/Configuration$DefaultImpls:IO.Ktor.Serialization.IConfiguration/DefaultImpls",
					"io/ktor/serialization/ContentConverter$DefaultImpls:IO.Ktor.Serialization.IContentConverter/DefaultImpls",
					"io/ktor/serialization/WebsocketContentConverter$DefaultImpls:IO.Ktor.Serialization.IWebsocketContentConverter/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_serialization_mappings, klass);
		}

		static string [] package_io_ktor_util_mappings;

		static Type lookup_io_ktor_util_package (string klass)
		{
			if (package_io_ktor_util_mappings == null) {
				// Attributes sorts before StringValues, and within StringValues "$Companion" sorts
				// before "$DefaultImpls".
				package_io_ktor_util_mappings = new string [] {
					"io/ktor/util/Attributes$DefaultImpls:IO.Ktor.Util.IAttributes/DefaultImpls",
					"io/ktor/util/StringValues$Companion:IO.Ktor.Util.IStringValues/Companion",
					"io/ktor/util/StringValues$DefaultImpls:IO.Ktor.Util.IStringValues/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_util_mappings, klass);
		}

		static string [] package_io_ktor_utils_io_mappings;

		/// <summary>
		/// Resolves io/ktor/utils/io, whose managed namespace is "IO.Ktor.Utils.IO". The "io"
		/// segment becomes "IO" rather than "Io", so managed names are spelled out in full in each
		/// entry rather than derived by a simple case change.
		/// </summary>
		static Type lookup_io_ktor_utils_io_package (string klass)
		{
			if (package_io_ktor_utils_io_mappings == null) {
				// Ordinal order puts "ReadSession" before "ReaderJob" because 'S' sorts before
				// 'e'. ByteReadChannel is the only type here with both Companion and DefaultImpls
				// entries.
				package_io_ktor_utils_io_mappings = new string [] {
					"io/ktor/utils/io/ByteReadChannel$Companion:IO.Ktor.Utils.IO.IByteReadChannel/Companion",
					"io/ktor/utils/io/ByteReadChannel$DefaultImpls:IO.Ktor.Utils.IO.IByteReadChannel/DefaultImpls",
					"io/ktor/utils/io/ByteWriteChannel$DefaultImpls:IO.Ktor.Utils.IO.IByteWriteChannel/DefaultImpls",
					"io/ktor/utils/io/ReadSession$DefaultImpls:IO.Ktor.Utils.IO.IReadSession/DefaultImpls",
					"io/ktor/utils/io/ReaderJob$DefaultImpls:IO.Ktor.Utils.IO.IReaderJob/DefaultImpls",
					"io/ktor/utils/io/SuspendableReadSession$DefaultImpls:IO.Ktor.Utils.IO.ISuspendableReadSession/DefaultImpls",
					"io/ktor/utils/io/WriterJob$DefaultImpls:IO.Ktor.Utils.IO.IWriterJob/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_utils_io_mappings, klass);
		}

		static string [] package_io_ktor_utils_io_pool_mappings;

		/// <summary>
		/// Covers the pool subpackage only, which has its own table separate from io/ktor/utils/io.
		/// </summary>
		static Type lookup_io_ktor_utils_io_pool_package (string klass)
		{
			if (package_io_ktor_utils_io_pool_mappings == null) {
				// Single entry, ObjectPool$DefaultImpls mapped under IObjectPool.
				package_io_ktor_utils_io_pool_mappings = new string [] {
					"io/ktor/utils/io/pool/ObjectPool$DefaultImpls:IO.Ktor.Utils.IO.Pool.IObjectPool/DefaultImpls",
				};
			}
			return Lookup (package_io_ktor_utils_io_pool_mappings, klass);
		}

		static string [] package_kotlinx_serialization_descriptors_mappings;

		static Type lookup_kotlinx_serialization_descriptors_package (string klass)
		{
			if (package_kotlinx_serialization_descriptors_mappings == null) {
				// Single DefaultImpls entry, nested under the I-prefixed SerialDescriptor
				// interface.
				package_kotlinx_serialization_descriptors_mappings = new string [] {
					"kotlinx/serialization/descriptors/SerialDescriptor$DefaultImpls:Kotlinx.Serialization.Descriptors.ISerialDescriptor/DefaultImpls",
				};
			}
			return Lookup (package_kotlinx_serialization_descriptors_mappings, klass);
		}

		static string [] package_kotlinx_serialization_mappings;

		/// <summary>
		/// Holds only classes directly in kotlinx/serialization. Subpackages such as encoding, json
		/// and modules each have their own table, so a name from one of them is never found here.
		/// </summary>
		static Type lookup_kotlinx_serialization_package (string klass)
		{
			if (package_kotlinx_serialization_mappings == null) {
				package_kotlinx_serialization_mappings = new string [] {
					"kotlinx/serialization/EncodeDefault$Mode:Kotlinx.Serialization.IEncodeDefault/Mode",
				};
			}
			return Lookup (package_kotlinx_serialization_mappings, klass);
		}

		static string [] package_kotlinx_serialization_encoding_mappings;

		static Type lookup_kotlinx_serialization_encoding_package (string klass)
		{
			if (package_kotlinx_serialization_encoding_mappings == null) {
				// CompositeDecoder has both Companion and DefaultImpls entries, while the other
				// three interfaces have only DefaultImpls.
				package_kotlinx_serialization_encoding_mappings = new string [] {
					"kotlinx/serialization/encoding/CompositeDecoder$Companion:Kotlinx.Serialization.Encoding.ICompositeDecoder/Companion",
					"kotlinx/serialization/encoding/CompositeDecoder$DefaultImpls:Kotlinx.Serialization.Encoding.ICompositeDecoder/DefaultImpls",
					"kotlinx/serialization/encoding/CompositeEncoder$DefaultImpls:Kotlinx.Serialization.Encoding.ICompositeEncoder/DefaultImpls",
					"kotlinx/serialization/encoding/Decoder$DefaultImpls:Kotlinx.Serialization.Encoding.IDecoder/DefaultImpls",
					"kotlinx/serialization/encoding/Encoder$DefaultImpls:Kotlinx.Serialization.Encoding.IEncoder/DefaultImpls",
				};
			}
			return Lookup (package_kotlinx_serialization_encoding_mappings, klass);
		}

		static string [] package_kotlinx_serialization_internal_mappings;

		static Type lookup_kotlinx_serialization_internal_package (string klass)
		{
			if (package_kotlinx_serialization_internal_mappings == null) {
				// Single DefaultImpls entry, nested under the I-prefixed GeneratedSerializer
				// interface.
				package_kotlinx_serialization_internal_mappings = new string [] {
					"kotlinx/serialization/internal/GeneratedSerializer$DefaultImpls:Kotlinx.Serialization.Internal.IGeneratedSerializer/DefaultImpls",
				};
			}
			return Lookup (package_kotlinx_serialization_internal_mappings, klass);
		}

		static string [] package_kotlinx_serialization_json_mappings;

		static Type lookup_kotlinx_serialization_json_package (string klass)
		{
			if (package_kotlinx_serialization_json_mappings == null) {
				// Both entries are "$Impl" classes nested under I-prefixed outer types:
				// JsonClassDiscriminator becomes IJsonClassDiscriminator and JsonNames becomes
				// IJsonNames.
				package_kotlinx_serialization_json_mappings = new string [] {
					"kotlinx/serialization/json/JsonClassDiscriminator$Impl:Kotlinx.Serialization.Json.IJsonClassDiscriminator/Impl",
					"kotlinx/serialization/json/JsonNames$Impl:Kotlinx.Serialization.Json.IJsonNames/Impl",
				};
			}
			return Lookup (package_kotlinx_serialization_json_mappings, klass);
		}

		static string [] package_kotlinx_serialization_modules_mappings;

		static Type lookup_kotlinx_serialization_modules_package (string klass)
		{
			if (package_kotlinx_serialization_modules_mappings == null) {
				// Single entry, SerializersModuleCollector$DefaultImpls mapped under
				// ISerializersModuleCollector.
				package_kotlinx_serialization_modules_mappings = new string [] {
					"kotlinx/serialization/modules/SerializersModuleCollector$DefaultImpls:Kotlinx.Serialization.Modules.ISerializersModuleCollector/DefaultImpls",
				};
			}
			// As with every table here, the result is Lookup's answer for this table alone. A name
			// belonging to another package's table is not searched for from here.
			return Lookup (package_kotlinx_serialization_modules_mappings, klass);
		}

	}
}
