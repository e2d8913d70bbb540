// Stand-in for Android's android.media API (host): no Java VM runs here.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/MediaCas", DoNotGenerateAcw = true)]
	public sealed partial class MediaCas : Java.Lang.Object
	{
		[Register ("android/media/MediaCas$Session", DoNotGenerateAcw = true)]
		public sealed partial class Session : Java.Lang.Object
		{
		}
	}

	[Register ("android/media/MediaFormat", DoNotGenerateAcw = true)]
	public sealed partial class MediaFormat : Java.Lang.Object
	{
	}
}
