// Stand-in for the ExoPlayer Java library classes (com.google.android.exoplayer2; host) that part 003 names and no part binds: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2
{
	[Register ("com/google/android/exoplayer2/BaseRenderer", DoNotGenerateAcw = true)]
	public abstract partial class BaseRenderer : Java.Lang.Object, Com.Google.Android.Exoplayer2.IRendererCapabilities
	{
		protected BaseRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/google/android/exoplayer2/Format", DoNotGenerateAcw = true)]
	public sealed partial class Format : Java.Lang.Object
	{
	}
	[Register ("com/google/android/exoplayer2/RendererCapabilities", DoNotGenerateAcw = true)]
	public partial interface IRendererCapabilities : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
	public abstract partial class Timeline : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/Timeline$Period", DoNotGenerateAcw = true)]
		public sealed partial class Period : Java.Lang.Object
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Audio
{
	[Register ("com/google/android/exoplayer2/audio/AudioRendererEventListener", DoNotGenerateAcw = true)]
	public partial interface IAudioRendererEventListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Decoder
{
	[Register ("com/google/android/exoplayer2/decoder/DecoderCounters", DoNotGenerateAcw = true)]
	public sealed partial class DecoderCounters : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Drm
{
	[Register ("com/google/android/exoplayer2/drm/DrmInitData", DoNotGenerateAcw = true)]
	public sealed partial class DrmInitData : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/drm/DrmInitData$SchemeData", DoNotGenerateAcw = true)]
		public sealed partial class SchemeData : Java.Lang.Object
		{
		}
	}
	[Register ("com/google/android/exoplayer2/drm/DrmSession", DoNotGenerateAcw = true)]
	public partial class DrmSession : Java.Lang.Object
	{
	}
	[Register ("com/google/android/exoplayer2/drm/DrmSessionManager", DoNotGenerateAcw = true)]
	public partial interface IDrmSessionManager : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
	[Register ("com/google/android/exoplayer2/extractor/Extractor", DoNotGenerateAcw = true)]
	public partial interface IExtractor : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
	[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecAdapter", DoNotGenerateAcw = true)]
	public partial interface IMediaCodecAdapter : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecAdapter$Factory", DoNotGenerateAcw = true)]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
	[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector", DoNotGenerateAcw = true)]
	public partial interface IMediaCodecSelector : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer", DoNotGenerateAcw = true)]
	public abstract partial class MediaCodecRenderer : Com.Google.Android.Exoplayer2.BaseRenderer
	{
		protected MediaCodecRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException", DoNotGenerateAcw = true)]
		public partial class DecoderInitializationException : Java.Lang.Exception
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
	[Register ("com/google/android/exoplayer2/metadata/Metadata", DoNotGenerateAcw = true)]
	public sealed partial class Metadata : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/metadata/Metadata$Entry", DoNotGenerateAcw = true)]
		public partial interface IEntry : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Offline
{
	[Register ("com/google/android/exoplayer2/offline/StreamKey", DoNotGenerateAcw = true)]
	public sealed partial class StreamKey : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register ("com/google/android/exoplayer2/source/MediaPeriod", DoNotGenerateAcw = true)]
	public partial interface IMediaPeriod : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw = true)]
	public partial interface IMediaSource : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/source/MediaSource$SourceErrorListener", DoNotGenerateAcw = true)]
		public partial interface ISourceErrorListener : IJavaObject, IJavaPeerable, IDisposable
		{
			[Register ("com/google/android/exoplayer2/source/MediaSource$SourceErrorListener$SourceData", DoNotGenerateAcw = true)]
			public partial class SourceData : Java.Lang.Object
			{
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Text.Cea
{
	[Register ("com/google/android/exoplayer2/text/cea/Cea608Decoder", DoNotGenerateAcw = true)]
	public sealed partial class Cea608Decoder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text.Dvb
{
	[Register ("com/google/android/exoplayer2/text/dvb/DvbDecoder", DoNotGenerateAcw = true)]
	public sealed partial class DvbDecoder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text.Pgs
{
	[Register ("com/google/android/exoplayer2/text/pgs/PgsDecoder", DoNotGenerateAcw = true)]
	public sealed partial class PgsDecoder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text.Ttml
{
	[Register ("com/google/android/exoplayer2/text/ttml/TtmlDecoder", DoNotGenerateAcw = true)]
	public sealed partial class TtmlDecoder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text.Tx3G
{
	[Register ("com/google/android/exoplayer2/text/tx3g/Tx3gDecoder", DoNotGenerateAcw = true)]
	public sealed partial class Tx3gDecoder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	[Register ("com/google/android/exoplayer2/trackselection/TrackSelection", DoNotGenerateAcw = true)]
	public partial interface ITrackSelection : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream.Crypto
{
	[Register ("com/google/android/exoplayer2/upstream/crypto/AesCipherDataSource", DoNotGenerateAcw = true)]
	public sealed partial class AesCipherDataSource : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
	[Register ("com/google/android/exoplayer2/upstream/DataSpec", DoNotGenerateAcw = true)]
	public sealed partial class DataSpec : Java.Lang.Object
	{
	}
	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource", DoNotGenerateAcw = true)]
	public partial class HttpDataSource : Java.Lang.Object
	{
	}
	[Register ("com/google/android/exoplayer2/upstream/DataSource", DoNotGenerateAcw = true)]
	public partial interface IDataSource : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", DoNotGenerateAcw = true)]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
	[Register ("com/google/android/exoplayer2/upstream/InternalSourceSelector", DoNotGenerateAcw = true)]
	public partial class InternalSourceSelector : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/upstream/InternalSourceSelector$Factory", DoNotGenerateAcw = true)]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Video
{
	[Register ("com/google/android/exoplayer2/video/MediaCodecVideoRenderer", DoNotGenerateAcw = true)]
	public partial class MediaCodecVideoRenderer : Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer
	{
		protected MediaCodecVideoRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/google/android/exoplayer2/video/VideoRendererEventListener", DoNotGenerateAcw = true)]
	public partial interface IVideoRendererEventListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for the ExoPlayer Java library (com.google.android.exoplayer2, host) outside the bound parts 004-006: no Java VM runs here, so every call into Java returns its type's default.
namespace Com.Google.Android.Exoplayer2
{
	[Register ("com/google/android/exoplayer2/AudioFocusManager", DoNotGenerateAcw = true)]
	public partial class AudioFocusManager : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/AudioFocusManager$PlayerControl", "", "")]
		public partial interface IPlayerControl : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}

	[Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
	public partial class Timeline : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/Renderer", "", "")]
	public partial interface IRenderer : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/google/android/exoplayer2/Format", DoNotGenerateAcw = true)]
	public partial class Format : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/FormatHolder", DoNotGenerateAcw = true)]
	public partial class FormatHolder : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/PlaybackParameters", DoNotGenerateAcw = true)]
	public partial class PlaybackParameters : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/SeekParameters", DoNotGenerateAcw = true)]
	public partial class SeekParameters : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/ExoPlaybackException", DoNotGenerateAcw = true)]
	public partial class ExoPlaybackException : Java.Lang.Exception
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Analytics
{
	[Register ("com/google/android/exoplayer2/analytics/AnalyticsListener", "", "")]
	public partial interface IAnalyticsListener : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/analytics/AnalyticsListener$EventTime", DoNotGenerateAcw = true)]
		public sealed partial class EventTime : Java.Lang.Object
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Audio
{
	[Register ("com/google/android/exoplayer2/audio/AudioAttributes", DoNotGenerateAcw = true)]
	public sealed partial class AudioAttributes : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Cas
{
	[Register ("com/google/android/exoplayer2/cas/ExoMediaCas", "", "")]
	public partial interface IExoMediaCas : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/cas/ExoMediaCas$KeyRequest", DoNotGenerateAcw = true)]
		public sealed partial class KeyRequest : Java.Lang.Object
		{
		}

		[Register ("com/google/android/exoplayer2/cas/ExoMediaCas$ProvisionRequest", DoNotGenerateAcw = true)]
		public sealed partial class ProvisionRequest : Java.Lang.Object
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Decoder
{
	[Register ("com/google/android/exoplayer2/decoder/DecoderCounters", DoNotGenerateAcw = true)]
	public sealed partial class DecoderCounters : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/decoder/DecoderInputBuffer", DoNotGenerateAcw = true)]
	public partial class DecoderInputBuffer : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Drm
{
	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm", "", "")]
	public partial interface IExoMediaDrm : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest", DoNotGenerateAcw = true)]
		public sealed partial class KeyRequest : Java.Lang.Object
		{
		}

		[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest", DoNotGenerateAcw = true)]
		public sealed partial class ProvisionRequest : Java.Lang.Object
		{
		}
	}

	[Register ("com/google/android/exoplayer2/drm/DrmInitData", DoNotGenerateAcw = true)]
	public sealed partial class DrmInitData : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
	[Register ("com/google/android/exoplayer2/extractor/SeekPoint", DoNotGenerateAcw = true)]
	public sealed partial class SeekPoint : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/extractor/TrackOutput", "", "")]
	public partial interface ITrackOutput : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/google/android/exoplayer2/extractor/Extractor", "", "")]
	public partial interface IExtractor : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/google/android/exoplayer2/extractor/ChunkIndex", DoNotGenerateAcw = true)]
	public sealed partial class ChunkIndex : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	[Register ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader", "", "")]
	public partial interface ITsPayloadReader : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator", DoNotGenerateAcw = true)]
		public sealed partial class TrackIdGenerator : Java.Lang.Object
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
	[Register ("com/google/android/exoplayer2/metadata/Metadata", DoNotGenerateAcw = true)]
	public sealed partial class Metadata : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/metadata/MetadataInputBuffer", DoNotGenerateAcw = true)]
	public sealed partial class MetadataInputBuffer : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Offline
{
	[Register ("com/google/android/exoplayer2/offline/Download", DoNotGenerateAcw = true)]
	public sealed partial class Download : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/offline/DownloadCursor", "", "")]
	public partial interface IDownloadCursor : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/google/android/exoplayer2/offline/DownloadRequest", DoNotGenerateAcw = true)]
	public sealed partial class DownloadRequest : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/offline/Downloader", "", "")]
	public partial interface IDownloader : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/google/android/exoplayer2/offline/StreamKey", DoNotGenerateAcw = true)]
	public sealed partial class StreamKey : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Scheduler
{
	[Register ("com/google/android/exoplayer2/scheduler/Requirements", DoNotGenerateAcw = true)]
	public sealed partial class Requirements : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register ("com/google/android/exoplayer2/source/MediaSourceEventListener", "", "")]
	public partial interface IMediaSourceEventListener : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/source/MediaSourceEventListener$LoadEventInfo", DoNotGenerateAcw = true)]
		public sealed partial class LoadEventInfo : Java.Lang.Object
		{
		}

		[Register ("com/google/android/exoplayer2/source/MediaSourceEventListener$MediaLoadData", DoNotGenerateAcw = true)]
		public sealed partial class MediaLoadData : Java.Lang.Object
		{
		}
	}

	[Register ("com/google/android/exoplayer2/source/TrackGroupArray", DoNotGenerateAcw = true)]
	public sealed partial class TrackGroupArray : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/source/SequenceableLoader", "", "")]
	public partial interface ISequenceableLoader : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	[Register ("com/google/android/exoplayer2/source/chunk/Chunk", DoNotGenerateAcw = true)]
	public abstract partial class Chunk : Java.Lang.Object
	{
		protected Chunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract bool IsLoadCompleted { get; }
		public abstract void CancelLoad ();
		public abstract void Load ();
	}

	[Register ("com/google/android/exoplayer2/source/chunk/MediaChunk", DoNotGenerateAcw = true)]
	public abstract partial class MediaChunk : Chunk
	{
		protected MediaChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/exoplayer2/source/chunk/BaseMediaChunk", DoNotGenerateAcw = true)]
	public abstract partial class BaseMediaChunk : MediaChunk
	{
		protected BaseMediaChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/android/exoplayer2/source/chunk/ChunkHolder", DoNotGenerateAcw = true)]
	public sealed partial class ChunkHolder : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest
{
	[Register ("com/google/android/exoplayer2/source/dash/manifest/RangedUri", DoNotGenerateAcw = true)]
	public sealed partial class RangedUri : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase", DoNotGenerateAcw = true)]
	public abstract partial class SegmentBase : Java.Lang.Object
	{
		[Register ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase", DoNotGenerateAcw = true)]
		public abstract partial class MultiSegmentBase : SegmentBase
		{
		}

		[Register ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase", DoNotGenerateAcw = true)]
		public partial class SingleSegmentBase : SegmentBase
		{
		}
	}

	[Register ("com/google/android/exoplayer2/source/dash/manifest/Descriptor", DoNotGenerateAcw = true)]
	public partial class Descriptor : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/source/dash/manifest/Period", DoNotGenerateAcw = true)]
	public partial class Period : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/source/dash/manifest/DashManifest", DoNotGenerateAcw = true)]
	public partial class DashManifest : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register ("com/google/android/exoplayer2/text/Cue", DoNotGenerateAcw = true)]
	public partial class Cue : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	[Register ("com/google/android/exoplayer2/trackselection/TrackSelectionArray", DoNotGenerateAcw = true)]
	public sealed partial class TrackSelectionArray : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
	[Register ("com/google/android/exoplayer2/upstream/DataSource", "", "")]
	public partial interface IDataSource : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "")]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSpec", DoNotGenerateAcw = true)]
	public sealed partial class DataSpec : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/upstream/Allocation", DoNotGenerateAcw = true)]
	public sealed partial class Allocation : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/upstream/InternalSourceSelector", DoNotGenerateAcw = true)]
	public abstract partial class InternalSourceSelector : Java.Lang.Object
	{
		protected InternalSourceSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract string? SelectBaseUrl (IList<string?> baseUrls);

		[Register ("com/google/android/exoplayer2/upstream/InternalSourceSelector$Factory", "", "")]
		public partial interface IFactory : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	[Register ("com/google/android/exoplayer2/upstream/cache/Cache", "", "")]
	public partial interface ICache : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/upstream/cache/Cache$Listener", "", "")]
		public partial interface IListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Util
{
	[Register ("com/google/android/exoplayer2/util/ParsableByteArray", DoNotGenerateAcw = true)]
	public sealed partial class ParsableByteArray : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/util/TimestampAdjuster", DoNotGenerateAcw = true)]
	public sealed partial class TimestampAdjuster : Java.Lang.Object
	{
	}

	[Register ("com/google/android/exoplayer2/util/PriorityTaskManager", DoNotGenerateAcw = true)]
	public sealed partial class PriorityTaskManager : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Video
{
	[Register ("com/google/android/exoplayer2/video/VideoDecoderOutputBuffer", DoNotGenerateAcw = true)]
	public partial class VideoDecoderOutputBuffer : Java.Lang.Object
	{
	}
}
