// Stand-in for java.lang.Thread and java.net.InetAddress (host: Mono.Android), as the cast device and the
// main-thread check name them. No Java VM runs here: every call into Java returns its type's default; an InetAddress
// made here (the cast receiver's) keeps its address.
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
		readonly System.Net.IPAddress? address;

		internal InetAddress (System.Net.IPAddress address) => this.address = address;

		// As java.net.InetAddress.toString () gives it for an address without a host name: "/" and the address.
		public override string ToString () => "/" + address;
	}
}
