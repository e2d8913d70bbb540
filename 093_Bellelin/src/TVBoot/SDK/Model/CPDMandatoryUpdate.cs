/*
 * Describes minimum-version requirements per platform. iOS and tvOS share the Apple shape of a
 * minimum version plus an update link. Android adds a build number and a package name, and Windows
 * keeps separate minimums for desktop and phone.
 */
namespace Bellelin.TVBoot.SDK.Model
{
	public class CPDMandatoryUpdate
	{
		public virtual CPDMandatoryUpdateAndroid Android { get; set; }
		public virtual CPDMandatoryUpdateApple iOS { get; set; }
		public virtual CPDMandatoryUpdateWindows Windows { get; set; }
		public virtual CPDMandatoryUpdateApple tvOS { get; set; }
	}

	public class CPDMandatoryUpdateAndroid
	{
		public virtual int? MinimalBuildNumber { get; set; }
		public virtual string MinimumVersion { get; set; }
		public virtual string PackageName { get; set; }
	}

	public class CPDMandatoryUpdateApple
	{
		public virtual string MinimumVersion { get; set; }
		public virtual System.Uri UpdateLink { get; set; }
	}

	public class CPDMandatoryUpdateWindows
	{
		public virtual string WindowsPhoneMinimumVersion { get; set; }
		public virtual string WindowsMinimumVersion { get; set; }
	}
}
