// Stand-in for the ExoPlayer Java library classes (com.google.android.exoplayer2; host) that part 003 names and no part binds: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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

