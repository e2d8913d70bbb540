// Stand-in for the UI library's BaseApplication.getInstance (host, Kotlin): the library keeps the application object
// it is created as and hands it out; with no Java VM the generated getter would answer null, so this answers the
// application object (Application.Context).
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui
{
	static class BaseApplicationInstanceStandIn
	{
		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/BaseApplication"] =
				(method, args) => method == "getInstance" ? Android.App.Application.Context : null;
	}
}
