/*
 * Maps JNI names of nested Java types in several exoplayer2 packages to managed type names, with
 * one lookup method per Java package. Each method builds its string table on its first call and
 * caches it in a static field. It then hands that table and the requested name to `Lookup`. An
 * entry has the form `java/path/Outer$Inner:Managed.Namespace.IOuter/Inner`. Before the colon is
 * the JNI name with slashes and `$`; after it is the managed name, with `/` marking nesting. Every
 * outer Java type shown maps to an I-prefixed managed interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	internal partial class __TypeRegistrations {
		/// <summary>
		/// Null until the analytics lookup first runs; after that it holds two entries, one nested
		/// in `AnalyticsListener` and one in `IptvAnalyticsListener`.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_analytics_mappings;
		// com.google.android.exoplayer2.analytics
		static Type lookup_com_google_android_exoplayer2_analytics_package (string klass)
		{
			// The null check means the array is allocated on the first call only, and later calls
			// reuse it.
			if (package_com_google_android_exoplayer2_analytics_mappings == null)
				package_com_google_android_exoplayer2_analytics_mappings = new string[] {
					// com.google.android.exoplayer2.analytics.AnalyticsListener$EventTime
					"com/google/android/exoplayer2/analytics/AnalyticsListener$EventTime:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener/EventTime",
					// com.google.android.exoplayer2.analytics.IptvAnalyticsListener$EventDispatcher
					"com/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener/EventDispatcher",
				};

			// The table and `klass` go to `Lookup` as they are; this method does no matching of
			// its own and returns `Lookup`'s result directly.
			return Lookup (package_com_google_android_exoplayer2_analytics_mappings, klass);
		}

		/// <summary>
		/// Cache for the audio package table: five entries, three of them exception types nested in
		/// `AudioSink`.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_audio_mappings;
		// com.google.android.exoplayer2.audio
		static Type lookup_com_google_android_exoplayer2_audio_package (string klass)
		{
			if (package_com_google_android_exoplayer2_audio_mappings == null)
				package_com_google_android_exoplayer2_audio_mappings = new string[] {
					// com.google.android.exoplayer2.audio.AudioProcessor$AudioFormat
					"com/google/android/exoplayer2/audio/AudioProcessor$AudioFormat:Com.Google.Android.Exoplayer2.Audio.IAudioProcessor/AudioFormat",
					// com.google.android.exoplayer2.audio.AudioProcessor$UnhandledAudioFormatException
					"com/google/android/exoplayer2/audio/AudioProcessor$UnhandledAudioFormatException:Com.Google.Android.Exoplayer2.Audio.IAudioProcessor/UnhandledAudioFormatException",
					// com.google.android.exoplayer2.audio.AudioSink$ConfigurationException
					"com/google/android/exoplayer2/audio/AudioSink$ConfigurationException:Com.Google.Android.Exoplayer2.Audio.IAudioSink/ConfigurationException",
					// com.google.android.exoplayer2.audio.AudioSink$InitializationException
					"com/google/android/exoplayer2/audio/AudioSink$InitializationException:Com.Google.Android.Exoplayer2.Audio.IAudioSink/InitializationException",
					// com.google.android.exoplayer2.audio.AudioSink$WriteException
					"com/google/android/exoplayer2/audio/AudioSink$WriteException:Com.Google.Android.Exoplayer2.Audio.IAudioSink/WriteException",
				};

			// Same delegation as the other package lookups; only the table passed in differs.
			return Lookup (package_com_google_android_exoplayer2_audio_mappings, klass);
		}

		/// <summary>
		/// Cache for the cas package table, filled with three entries on first use.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_cas_mappings;
		// com.google.android.exoplayer2.cas
		static Type lookup_com_google_android_exoplayer2_cas_package (string klass)
		{
			// The entries come from two outer Java types, `CasSession` and `ExoMediaCas`, so the
			// managed names use two different outer interfaces.
			if (package_com_google_android_exoplayer2_cas_mappings == null)
				package_com_google_android_exoplayer2_cas_mappings = new string[] {
					// com.google.android.exoplayer2.cas.CasSession$CasSessionException
					"com/google/android/exoplayer2/cas/CasSession$CasSessionException:Com.Google.Android.Exoplayer2.Cas.ICasSession/CasSessionException",
					// com.google.android.exoplayer2.cas.ExoMediaCas$KeyRequest
					"com/google/android/exoplayer2/cas/ExoMediaCas$KeyRequest:Com.Google.Android.Exoplayer2.Cas.IExoMediaCas/KeyRequest",
					// com.google.android.exoplayer2.cas.ExoMediaCas$ProvisionRequest
					"com/google/android/exoplayer2/cas/ExoMediaCas$ProvisionRequest:Com.Google.Android.Exoplayer2.Cas.IExoMediaCas/ProvisionRequest",
				};

			// Result comes straight from `Lookup` applied to the cas table.
			return Lookup (package_com_google_android_exoplayer2_cas_mappings, klass);
		}

		/// <summary>
		/// Cache for the drm table; all four entries are nested in `ExoMediaDrm`.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_drm_mappings;
		// com.google.android.exoplayer2.drm
		static Type lookup_com_google_android_exoplayer2_drm_package (string klass)
		{
			// `KeyRequest` and `ProvisionRequest` also appear in the cas table; the package path
			// and outer type in the JNI name keep them distinct, and each table holds names from
			// its own package only.
			if (package_com_google_android_exoplayer2_drm_mappings == null)
				package_com_google_android_exoplayer2_drm_mappings = new string[] {
					// com.google.android.exoplayer2.drm.ExoMediaDrm$AppManagedProvider
					"com/google/android/exoplayer2/drm/ExoMediaDrm$AppManagedProvider:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm/AppManagedProvider",
					// com.google.android.exoplayer2.drm.ExoMediaDrm$KeyRequest
					"com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm/KeyRequest",
					// com.google.android.exoplayer2.drm.ExoMediaDrm$KeyStatus
					"com/google/android/exoplayer2/drm/ExoMediaDrm$KeyStatus:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm/KeyStatus",
					// com.google.android.exoplayer2.drm.ExoMediaDrm$ProvisionRequest
					"com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm/ProvisionRequest",
				};

			// Delegates to `Lookup` with the drm table.
			return Lookup (package_com_google_android_exoplayer2_drm_mappings, klass);
		}

		/// <summary>
		/// Cache for the extractor table: two types nested in `SeekMap` and two in `TrackOutput`.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_extractor_mappings;
		// com.google.android.exoplayer2.extractor
		static Type lookup_com_google_android_exoplayer2_extractor_package (string klass)
		{
			// The managed namespace segment is `Extractor`, the Java package name `extractor` with
			// its first letter capitalised.
			if (package_com_google_android_exoplayer2_extractor_mappings == null)
				package_com_google_android_exoplayer2_extractor_mappings = new string[] {
					// com.google.android.exoplayer2.extractor.SeekMap$SeekPoints
					"com/google/android/exoplayer2/extractor/SeekMap$SeekPoints:Com.Google.Android.Exoplayer2.Extractor.ISeekMap/SeekPoints",
					// com.google.android.exoplayer2.extractor.SeekMap$Unseekable
					"com/google/android/exoplayer2/extractor/SeekMap$Unseekable:Com.Google.Android.Exoplayer2.Extractor.ISeekMap/Unseekable",
					// com.google.android.exoplayer2.extractor.TrackOutput$CryptoData
					"com/google/android/exoplayer2/extractor/TrackOutput$CryptoData:Com.Google.Android.Exoplayer2.Extractor.ITrackOutput/CryptoData",
					// com.google.android.exoplayer2.extractor.TrackOutput$Origin
					"com/google/android/exoplayer2/extractor/TrackOutput$Origin:Com.Google.Android.Exoplayer2.Extractor.ITrackOutput/Origin",
				};

			// Returns `Lookup`'s result for the extractor table.
			return Lookup (package_com_google_android_exoplayer2_extractor_mappings, klass);
		}

		/// <summary>
		/// `extractor.ts` gets its own table and method, separate from `extractor`, because the
		/// tables are split by full Java package.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_extractor_ts_mappings;
		// com.google.android.exoplayer2.extractor.ts
		static Type lookup_com_google_android_exoplayer2_extractor_ts_package (string klass)
		{
			// The Java package `ts` becomes the managed namespace segment `TS`, so managed names
			// don't come from capitalising only the first letter of each package segment; the
			// table spells out each one.
			if (package_com_google_android_exoplayer2_extractor_ts_mappings == null)
				package_com_google_android_exoplayer2_extractor_ts_mappings = new string[] {
					// com.google.android.exoplayer2.extractor.ts.TsPayloadReader$DvbSubtitleInfo
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$DvbSubtitleInfo:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader/DvbSubtitleInfo",
					// com.google.android.exoplayer2.extractor.ts.TsPayloadReader$EsInfo
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$EsInfo:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader/EsInfo",
					// com.google.android.exoplayer2.extractor.ts.TsPayloadReader$PMTCasInfo
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$PMTCasInfo:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader/PMTCasInfo",
					// com.google.android.exoplayer2.extractor.ts.TsPayloadReader$TrackIdGenerator
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader/TrackIdGenerator",
				};

			// Delegates to `Lookup` with the ts table.
			return Lookup (package_com_google_android_exoplayer2_extractor_ts_mappings, klass);
		}

		/// <summary>
		/// Cache for the mediacodec table, which has one entry.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_mediacodec_mappings;
		// com.google.android.exoplayer2.mediacodec
		static Type lookup_com_google_android_exoplayer2_mediacodec_package (string klass)
		{
			// Here the namespace is `Mediacodec` while the outer type keeps `MediaCodecAdapter`;
			// `MediaCodecAdapter$Configuration` maps to
			// `Mediacodec.IMediaCodecAdapter/Configuration`.
			if (package_com_google_android_exoplayer2_mediacodec_mappings == null)
				package_com_google_android_exoplayer2_mediacodec_mappings = new string[] {
					// com.google.android.exoplayer2.mediacodec.MediaCodecAdapter$Configuration
					"com/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Configuration:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecAdapter/Configuration",
				};

			// Delegates to `Lookup` with the one-entry table.
			return Lookup (package_com_google_android_exoplayer2_mediacodec_mappings, klass);
		}

		/// <summary>
		/// Cache for the source table, the largest here with eight entries across three outer
		/// types.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_source_mappings;
		// com.google.android.exoplayer2.source
		static Type lookup_com_google_android_exoplayer2_source_package (string klass)
		{
			if (package_com_google_android_exoplayer2_source_mappings == null)
				package_com_google_android_exoplayer2_source_mappings = new string[] {
					// com.google.android.exoplayer2.source.MediaSource$MediaPeriodId
					"com/google/android/exoplayer2/source/MediaSource$MediaPeriodId:Com.Google.Android.Exoplayer2.Source.IMediaSource/MediaPeriodId",
					// com.google.android.exoplayer2.source.MediaSource$SourceErrorListener$SourceData
					"com/google/android/exoplayer2/source/MediaSource$SourceErrorListener$SourceData:Com.Google.Android.Exoplayer2.Source.IMediaSource/ISourceErrorListener/SourceData",
					// com.google.android.exoplayer2.source.MediaSource$SourceErrorListener$SwitchType
					"com/google/android/exoplayer2/source/MediaSource$SourceErrorListener$SwitchType:Com.Google.Android.Exoplayer2.Source.IMediaSource/ISourceErrorListener/SwitchType",
					// com.google.android.exoplayer2.source.MediaSourceEventListener$EventDispatcher
					"com/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener/EventDispatcher",
					// com.google.android.exoplayer2.source.MediaSourceEventListener$LoadEventInfo
					"com/google/android/exoplayer2/source/MediaSourceEventListener$LoadEventInfo:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener/LoadEventInfo",
					// com.google.android.exoplayer2.source.MediaSourceEventListener$MediaLoadData
					"com/google/android/exoplayer2/source/MediaSourceEventListener$MediaLoadData:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener/MediaLoadData",
					// com.google.android.exoplayer2.source.ShuffleOrder$DefaultShuffleOrder
					"com/google/android/exoplayer2/source/ShuffleOrder$DefaultShuffleOrder:Com.Google.Android.Exoplayer2.Source.IShuffleOrder/DefaultShuffleOrder",
					// com.google.android.exoplayer2.source.ShuffleOrder$UnshuffledShuffleOrder
					"com/google/android/exoplayer2/source/ShuffleOrder$UnshuffledShuffleOrder:Com.Google.Android.Exoplayer2.Source.IShuffleOrder/UnshuffledShuffleOrder",
				};

			// Delegates to `Lookup` with the source table.
			return Lookup (package_com_google_android_exoplayer2_source_mappings, klass);
		}

		/// <summary>
		/// Cache for the trackselection table, which has one entry.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_trackselection_mappings;
		// com.google.android.exoplayer2.trackselection
		static Type lookup_com_google_android_exoplayer2_trackselection_package (string klass)
		{
			// The namespace segment `Trackselection` has only its first letter capitalised,
			// following the Java package name.
			if (package_com_google_android_exoplayer2_trackselection_mappings == null)
				package_com_google_android_exoplayer2_trackselection_mappings = new string[] {
					// com.google.android.exoplayer2.trackselection.TrackSelection$Definition
					"com/google/android/exoplayer2/trackselection/TrackSelection$Definition:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection/Definition",
				};

			// Delegates to `Lookup` with the trackselection table.
			return Lookup (package_com_google_android_exoplayer2_trackselection_mappings, klass);
		}

		/// <summary>
		/// `upstream.cache` has its own table, separate from the `upstream` one.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_upstream_cache_mappings;
		// com.google.android.exoplayer2.upstream.cache
		static Type lookup_com_google_android_exoplayer2_upstream_cache_package (string klass)
		{
			// The managed namespace `Upstream.Cache` gives one capitalised segment per Java
			// package segment.
			if (package_com_google_android_exoplayer2_upstream_cache_mappings == null)
				package_com_google_android_exoplayer2_upstream_cache_mappings = new string[] {
					// com.google.android.exoplayer2.upstream.cache.Cache$CacheException
					"com/google/android/exoplayer2/upstream/cache/Cache$CacheException:Com.Google.Android.Exoplayer2.Upstream.Cache.ICache/CacheException",
				};

			// Delegates to `Lookup` with the cache table.
			return Lookup (package_com_google_android_exoplayer2_upstream_cache_mappings, klass);
		}

		/// <summary>
		/// Cache for the upstream table: six entries.
		/// </summary>
		static string[] package_com_google_android_exoplayer2_upstream_mappings;
		// com.google.android.exoplayer2.upstream
		static Type lookup_com_google_android_exoplayer2_upstream_package (string klass)
		{
			// Five entries are nested in `HttpDataSource` and one, `Dummy`, in
			// `LoaderErrorThrower`.
			if (package_com_google_android_exoplayer2_upstream_mappings == null)
				package_com_google_android_exoplayer2_upstream_mappings = new string[] {
					// com.google.android.exoplayer2.upstream.HttpDataSource$BaseFactory
					"com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource/BaseFactory",
					// com.google.android.exoplayer2.upstream.HttpDataSource$HttpDataSourceException
					"com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource/HttpDataSourceException",
					// com.google.android.exoplayer2.upstream.HttpDataSource$InvalidContentTypeException
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource/InvalidContentTypeException",
					// com.google.android.exoplayer2.upstream.HttpDataSource$InvalidResponseCodeException
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource/InvalidResponseCodeException",
					// com.google.android.exoplayer2.upstream.HttpDataSource$RequestProperties
					"com/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource/RequestProperties",
					// com.google.android.exoplayer2.upstream.LoaderErrorThrower$Dummy
					"com/google/android/exoplayer2/upstream/LoaderErrorThrower$Dummy:Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower/Dummy",
				};

			// Like the other package lookups, returns `Lookup`'s result for `klass` against the
			// upstream table.
			return Lookup (package_com_google_android_exoplayer2_upstream_mappings, klass);
		}
		
	}
}
