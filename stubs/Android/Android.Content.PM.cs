// Stand-in for android.content.pm.PackageManager (host): the one installed package, as the launcher gives it (its
// name and version name, which Android reads from the manifest); Context.PackageManager and Context.PackageName
// answer from it, and GetPackageInfo gives that package's info.

namespace Android.Content.PM
{
	public abstract partial class PackageManager
	{
		public static InstalledPackageManager? Installed { get; set; }
	}

	public partial class InstalledPackageManager : PackageManager
	{
		public InstalledPackageManager (string packageName, string versionName)
		{
			PackageName = packageName;
			Info = new PackageInfo { VersionName = versionName };
		}

		public string PackageName { get; }

		public PackageInfo Info { get; }

		public override PackageInfo? GetPackageInfo (string? packageName, PackageInfoFlags flags) => packageName == PackageName ? Info : null;
	}
}

// Stand-in for android.content.pm.PackageInfo.versionCode (host): the app's version code as the package manager
// reports it; holds what it is given.
namespace Android.Content.PM
{
	public partial class PackageInfo
	{
		public int VersionCode { get; set; }
	}
}
