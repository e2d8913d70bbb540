// Stand-in for the UI library's MyVideosViewModel (host, a Kotlin class): with no Java VM its shouldShowDownloads
// property would answer false, so it keeps what its setter is given and hands it back from its getter, as the Kotlin
// property does (the My videos screen reads it to show the downloads tab).
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos
{
	static class MyVideosViewModelStandIn
	{
		[ModuleInitializer]
		internal static void Register () =>
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel"] = JniPeerMembers.JniInstanceMethods.ModelBean;
	}
}
