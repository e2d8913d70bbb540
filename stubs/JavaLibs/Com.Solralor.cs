// Stand-in for the Solralor player SDK Java classes (com.solralor.*; host Java library) that part 003 names but does not bind: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Analytics
{
	[Register ("com/solralor/analytics/AnalyticsMetaData", DoNotGenerateAcw = true)]
	public partial class AnalyticsMetaData : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Adverts
{
	[Register ("com/solralor/android/adverts/Ad", DoNotGenerateAcw = true)]
	public partial class Ad : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/adverts/AdRequest", DoNotGenerateAcw = true)]
	public partial class AdRequest : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/adverts/AdLoader", DoNotGenerateAcw = true)]
	public partial interface IAdLoader : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Com.Solralor.Android.Cas
{
	[Register ("com/solralor/android/cas/CasConfiguration", DoNotGenerateAcw = true)]
	public partial class CasConfiguration : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Drm
{
	[Register ("com/solralor/android/drm/SecurityLevel", DoNotGenerateAcw = true)]
	public sealed partial class SecurityLevel : Java.Lang.Enum
	{
		protected SecurityLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/solralor/android/drm/SolralorMediaDrm", DoNotGenerateAcw = true)]
	public partial class SolralorMediaDrm : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Downloader
{
	[Register ("com/solralor/android/downloader/DownloadableResource", DoNotGenerateAcw = true)]
	public partial class DownloadableResource : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Network
{
	[Register ("com/solralor/android/network/Request", DoNotGenerateAcw = true)]
	public partial class Request : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/network/Response", DoNotGenerateAcw = true)]
	public partial class Response : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Player
{
	[Register ("com/solralor/android/player/CatchupConfiguration", DoNotGenerateAcw = true)]
	public partial class CatchupConfiguration : Java.Lang.Object
	{
		[Register ("com/solralor/android/player/CatchupConfiguration$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
	[Register ("com/solralor/android/player/CustomUtcTimingElement", DoNotGenerateAcw = true)]
	public partial class CustomUtcTimingElement : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/DashDescriptor", DoNotGenerateAcw = true)]
	public partial class DashDescriptor : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/DisplayInfo", DoNotGenerateAcw = true)]
	public partial class DisplayInfo : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/DrmKeyStorage", DoNotGenerateAcw = true)]
	public partial class DrmKeyStorage : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/PlayerConfig", DoNotGenerateAcw = true)]
	public partial class PlayerConfig : Java.Lang.Object
	{
		[Register ("com/solralor/android/player/PlayerConfig$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
		}
	}
	[Register ("com/solralor/android/player/PlayerView", DoNotGenerateAcw = true)]
	public partial class PlayerView : global::Android.Views.ViewGroup
	{
	}
	[Register ("com/solralor/android/player/PlayerViewLifecycleDelegate", DoNotGenerateAcw = true)]
	public partial class PlayerViewLifecycleDelegate : Java.Lang.Object
	{
		[Register ("com/solralor/android/player/PlayerViewLifecycleDelegate$LifecycleListener", DoNotGenerateAcw = true)]
		public partial interface ILifecycleListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
	[Register ("com/solralor/android/player/TrackTypeProvider", DoNotGenerateAcw = true)]
	public partial class TrackTypeProvider : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/TrickplayConfiguration", DoNotGenerateAcw = true)]
	public partial class TrickplayConfiguration : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Player.Exceptions
{
	[Register ("com/solralor/android/player/exceptions/SolralorPlayerException", DoNotGenerateAcw = true)]
	public partial class SolralorPlayerException : Java.Lang.Exception
	{
	}
	[Register ("com/solralor/android/player/exceptions/DownloadException", DoNotGenerateAcw = true)]
	public partial class DownloadException : Java.Lang.Exception
	{
	}
}

namespace Com.Solralor.Android.Player.Filter
{
	[Register ("com/solralor/android/player/filter/FilterFormat", DoNotGenerateAcw = true)]
	public partial class FilterFormat : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android.Player.Models
{
	[Register ("com/solralor/android/player/models/AudioTrack", DoNotGenerateAcw = true)]
	public partial class AudioTrack : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/models/EventMessage", DoNotGenerateAcw = true)]
	public partial class EventMessage : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/models/SubtitleTrack", DoNotGenerateAcw = true)]
	public partial class SubtitleTrack : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/models/ThumbnailDataTrack", DoNotGenerateAcw = true)]
	public partial class ThumbnailDataTrack : Java.Lang.Object
	{
	}
	[Register ("com/solralor/android/player/models/Timeline", DoNotGenerateAcw = true)]
	public partial class Timeline : Java.Lang.Object
	{
		[Register ("com/solralor/android/player/models/Timeline$Period", DoNotGenerateAcw = true)]
		public sealed partial class Period : Java.Lang.Object
		{
		}
	}
	[Register ("com/solralor/android/player/models/VideoTrack", DoNotGenerateAcw = true)]
	public partial class VideoTrack : Java.Lang.Object
	{
		protected VideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/solralor/android/player/models/VideoTrackQuality", DoNotGenerateAcw = true)]
	public partial class VideoTrackQuality : Java.Lang.Object
	{
	}
}

namespace Com.Solralor.Android
{
	[Register ("com/solralor/android/Plugin", DoNotGenerateAcw = true)]
	public sealed partial class Plugin : Java.Lang.Enum
	{
		protected Plugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Solralor.Subtitles.Presentation
{
	[Register ("com/solralor/subtitles/presentation/SubtitlesStyle", DoNotGenerateAcw = true)]
	public partial class SubtitlesStyle : Java.Lang.Object
	{
	}
}

