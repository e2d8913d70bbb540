// Stand-in for .NET MAUI Essentials' Android platform helper (Microsoft.Maui.ApplicationModel.Platform; its Android
// build is host-only): Init only records nothing here and there is no current activity.
namespace Microsoft.Maui.ApplicationModel
{
	public static partial class Platform
	{
		public static Android.App.Activity? CurrentActivity => null;

		public static void Init (Android.App.Application application) { }
	}
}
