// Stand-in for java.io.File and java.util.concurrent.TimeUnit members (host) that the app's HTTP client and
// storage code call, and Context.getCacheDir: no file system is touched here.
namespace Java.IO
{
	public partial class File
	{
		public File (File? parent, string? child) { }
	}
}

namespace Java.Util.Concurrent
{
	public abstract partial class TimeUnit
	{
		public static TimeUnit Minutes => default;
		public static TimeUnit Seconds => default;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File? CacheDir => null;
	}
}
