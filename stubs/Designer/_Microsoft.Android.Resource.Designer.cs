// Stand-in for the per-app generated resource designer assembly (_Microsoft.Android.Resource.Designer; host build output): ids are not assigned here.

namespace _Microsoft.Android.Resource.Designer
{
	public partial class Resource
	{
	}
}

// Stand-in for the generated resource constants of the Android app (_Microsoft.Android.Resource.Designer; host build output)
// the cast notification names: ids are not assigned here.
namespace _Microsoft.Android.Resource.Designer
{
	public partial class ResourceConstant
	{
		public partial class Drawable
		{
			public const int statusnotificationicon = 0;
			public const int ic_close = 0;
			public const int ic_notification_disconnect = 0;
			public const int player_replay_pause = 0;
			public const int player_replay_pause_inactive = 0;
			public const int player_replay_play = 0;
			public const int player_replay_play_inactive = 0;
		}

		public partial class Color
		{
			public const int pacific_200 = 0;
		}

		public partial class Mipmap
		{
			public const int icon = 0;
		}

		public partial class String
		{
			public const int casting_to = 0;
			public const int casting_pause = 0;
			public const int casting_play = 0;
			public const int casting_stop = 0;
			public const int casting_disconnect = 0;
		}
	}
}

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

// Stand-in for the generated resource constants of the Android app (_Microsoft.Android.Resource.Designer; host build output): ids are not assigned here.
namespace _Microsoft.Android.Resource.Designer
{
	public partial class ResourceConstant
	{
		public partial class Xml
		{
			public const int remote_config_defaults = 0;
		}
	}
}
