// Stand-in for android.content.pm.PackageInfo.versionCode (host): the app's version code as the package manager
// reports it; holds what it is given.
namespace Android.Content.PM
{
	public partial class PackageInfo
	{
		public int VersionCode { get; set; }
	}
}
