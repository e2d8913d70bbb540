/*
 * Subclasses the My Videos view model, showing downloads only when Remote Config enables that
 * feature, and ignores hidden-state changes.
 */
using DrabeTec.Droid.Extensions;

namespace DrabeTec.Droid.ViewModels.MyVideos
{
    public class MyVideosViewModelAdapter : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel
    {
        public MyVideosViewModelAdapter()
        {
            ShouldShowDownloads = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsDownloadToGoEnabled();
        }

		public override void OnHiddenChanged(bool hidden)
		{
		}
	}
}
