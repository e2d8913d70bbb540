// Stand-in for java.lang.Thread and java.net.InetAddress (host: Mono.Android), as the cast device and the
// main-thread check name them. No Java VM runs here: every call into Java returns its type's default.
using Android.Runtime;

namespace Java.Lang
{
	public partial class Thread : Java.Lang.Object
	{
	}
}

namespace Java.Net
{
	public partial class InetAddress : Java.Lang.Object
	{
	}
}
