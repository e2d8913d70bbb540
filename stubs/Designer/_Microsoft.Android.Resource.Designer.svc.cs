// Stand-in for the generated resource constants of the Android app (_Microsoft.Android.Resource.Designer; host build output)
// the download notifications name: ids are not assigned here.
namespace _Microsoft.Android.Resource.Designer
{
	public partial class ResourceConstant
	{
		public partial class Drawable
		{
			public const int img_app_logo_white_big = 0;
		}

		public partial class Color
		{
			public const int px_red = 0;
		}

		public partial class String
		{
			public const int NotificationDownloadProgress = 0;
			public const int NotificationDownloadingPause = 0;
			public const int NotificationDownloadCancel = 0;
			public const int DownloadCompleted = 0;
			public const int PosterClose = 0;
		}
	}
}
