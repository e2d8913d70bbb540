// Stand-in for the download members of the UI library's (host, Kotlin) VodPlayerViewModel, the base of its movie and
// episode player view models, which the bindings of this assembly do not bind: the managed subclasses (146's
// VodMoviePlayerViewModelAdapter and VodEpisodePlayerViewModelAdapter) override them; no Java VM runs here, so the
// bound members return their type's default.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	public abstract partial class VodMoviePlayerViewModel
	{
		public virtual global::AndroidX.Lifecycle.LiveData? HasWifiConnection => default;

		public virtual global::AndroidX.Lifecycle.LiveData? DownloadInfo => default;

		public virtual void NavigateToDownloadPlayer () { }

		public virtual void RequestCancelDownload () { }

		public virtual void RequestDeleteDownload () { }

		public virtual void RequestPauseDownload () { }

		public virtual void RequestResumeDownload () { }

		public virtual void RequestStartDownload () { }
	}

	public abstract partial class VodEpisodePlayerViewModel
	{
		public virtual global::AndroidX.Lifecycle.LiveData? HasWifiConnection => default;

		public virtual global::AndroidX.Lifecycle.LiveData? DownloadInfo => default;

		public virtual void NavigateToDownloadPlayer () { }

		public virtual void RequestCancelDownload () { }

		public virtual void RequestDeleteDownload () { }

		public virtual void RequestPauseDownload () { }

		public virtual void RequestResumeDownload () { }

		public virtual void RequestStartDownload () { }
	}
}
