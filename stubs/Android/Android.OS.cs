// Stand-in for Android's android.os API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
	}
}

// Stand-in for Android's Android.OS API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.OS
{
	public partial interface IParcelable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}

// Stand-in for Android's android.os API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "")]
	public partial interface IParcelable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("android/os/Parcelable$Creator", "", "")]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : global::Java.Lang.Object
	{
		protected Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Android's android.os.Build, android.provider.Settings and the display metrics of
// android.content.res.Resources (host): no Java VM runs here, so every read returns its type's default, but for
// the resources' display metrics: those of a 1080p screen, which the device id and description are made from, and the
// device's maker and model: this machine (the feedback form requires a model).
namespace Android.OS
{
	public partial class Build : Java.Lang.Object
	{
		public static string? Manufacturer => "stand-in";
		public static string? Model => System.Environment.MachineName;
	}
}

namespace Android.Provider
{
	public partial class Settings : Java.Lang.Object
	{
		public partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			public static string? GetString (Android.Content.ContentResolver? resolver, string? name) => null;
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.Res.Resources? Resources => Android.Content.Res.Resources.Device;
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		internal static readonly Resources Device = new Resources ();

		public virtual Android.Util.DisplayMetrics? DisplayMetrics { get; } = new Android.Util.DisplayMetrics {
			WidthPixels = 1920, HeightPixels = 1080, DensityDpi = (Android.Util.DisplayMetricsDensity) 320, Density = 2,
		};
	}
}

namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Default = 160,
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		public int HeightPixels { get; set; }
		public int WidthPixels { get; set; }
		public DisplayMetricsDensity DensityDpi { get; set; }
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Base = 1,
		N = 24,
		O = 26,
		R = 30,
		UpsideDownCake = 34,
	}

	public partial class Build
	{
		public partial class VERSION : Java.Lang.Object
		{
			public static BuildVersionCodes SdkInt => default;
		}
	}
}

namespace Android.App
{
	public enum NotificationImportance
	{
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	public sealed partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string? id, string? name, NotificationImportance importance) { }
	}

	public partial class NotificationManager : Java.Lang.Object
	{
		public virtual void CreateNotificationChannel (NotificationChannel? channel) { }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string NotificationService = "notification";

		public virtual Java.Lang.Object? GetSystemService (string? name) => name == "connectivity" ? Android.Net.ConnectivityManager.Instance : null;
	}
}

namespace Android.Telephony
{
	public partial class TelephonyManager : Java.Lang.Object
	{
		public virtual string? NetworkOperatorName => null;
		public virtual string? NetworkCountryIso => null;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string TelephonyService = "phone";
	}
}

namespace Android.OS
{
	public partial class Build
	{
		public partial class VERSION
		{
			public static string? Release => null;
		}
	}
}

namespace Android.Util
{
	public partial class DisplayMetrics
	{
		public float Density { get; set; }
	}
}

namespace Android.Content.PM
{
	[System.Flags]
	public enum PackageInfoFlags
	{
		None = 0,
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string? VersionName { get; set; }
	}

	public abstract partial class PackageManager
	{
		public virtual PackageInfo? GetPackageInfo (string? packageName, PackageInfoFlags flags) => null;
	}
}

namespace Android.Net.Wifi
{
	public partial class WifiManager : Java.Lang.Object
	{
		public virtual WifiInfo? ConnectionInfo => null;
	}

	public sealed partial class WifiInfo : Java.Lang.Object
	{
		public int IpAddress => 0;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string WifiService = "wifi";

		public virtual Android.Content.PM.PackageManager? PackageManager => Android.Content.PM.PackageManager.Installed;

		public virtual string? PackageName => Android.Content.PM.PackageManager.Installed?.PackageName;
	}
}

// Stand-in for the parts of Android's android.os and android.app API (host) that the cast player's main-thread
// dispatch uses: Handler.Looper and Handler.Post, Looper.Thread and Looper.MyLooper, and the application context. No Java VM runs
// here: every call into Java returns its type's default, but for the main looper: one thread that runs what is
// posted to it, in order, as Android's main thread does.
namespace Android.OS
{
	public partial class Handler
	{
		public Looper Looper => Looper.MainLooper!;
		public bool Post (Action action) => Looper.Post (action);
	}

	public sealed partial class Looper
	{
		public Java.Lang.Thread Thread => default;

		static readonly System.Collections.Concurrent.BlockingCollection<Action> mainQueue = new System.Collections.Concurrent.BlockingCollection<Action> ();
		static System.Threading.Thread? mainThread;
		static readonly Looper main = StartMain ();

		static Looper StartMain ()
		{
			mainThread = new System.Threading.Thread (() => {
				foreach (var action in mainQueue.GetConsumingEnumerable ())
					action ();
			}) { IsBackground = true, Name = "main" };
			mainThread.Start ();
			return new Looper ();
		}

		public static Looper? MyLooper () => System.Threading.Thread.CurrentThread == mainThread ? main : null;

		internal bool Post (Action action)
		{
			mainQueue.Add (action);
			return true;
		}
	}
}

namespace Android.App
{
	public partial class Application
	{
		public static global::Android.Content.Context Context { get; private set; }
	}
}

// Stand-in for Android's android.os.Bundle member that 146 AndroidIAMInitializer calls (host): no Java VM
// runs here; the bundle keeps nothing.
namespace Android.OS
{
	public sealed partial class Bundle
	{
		public void PutString (string? key, string? value)
		{
		}
	}
}
