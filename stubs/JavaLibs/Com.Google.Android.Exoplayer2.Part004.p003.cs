// Stand-in for the ExoPlayer classes that part 004 binds (IptvAnalyticsListener, TransferListener, RetryCounter; host library) while 004 is not yet in the build: no Java VM runs here. Remove this file when 004_ComGoogleAndroidExoplayer2 is built.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Analytics
{
	[Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", DoNotGenerateAcw = true)]
	public partial interface IIptvAnalyticsListener : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher", DoNotGenerateAcw = true)]
		public sealed partial class EventDispatcher : Java.Lang.Object
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
	[Register ("com/google/android/exoplayer2/upstream/TransferListener", DoNotGenerateAcw = true)]
	public partial interface ITransferListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("com/google/android/exoplayer2/upstream/RetryCounter", DoNotGenerateAcw = true)]
	public partial class RetryCounter : Java.Lang.Object
	{
	}
}

