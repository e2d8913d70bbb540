// Stand-in for the UI library's PinResult (host, a Kotlin data class): with no Java VM its properties would answer
// null, so it keeps what its constructor and setters are given (confirmation, pinChangeSuccess, error) and hands it
// back from its getters, as the Kotlin properties do.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin
{
	static class PinResultStandIn
	{
		[ModuleInitializer]
		internal static void Register () =>
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/PinResult"] = Invoke;

		static object? Invoke (IJavaPeerable self, string method, long [] args)
		{
			if (method != "<init>")
				return JniPeerMembers.JniInstanceMethods.ModelBean (self, method, args);
			JniPeerMembers.JniInstanceMethods.ModelBean (self, "setConfirmation", new [] { args [0] });
			JniPeerMembers.JniInstanceMethods.ModelBean (self, "setPinChangeSuccess", new [] { args [1] });
			return JniPeerMembers.JniInstanceMethods.ModelBean (self, "setError", new [] { args [2] });
		}
	}
}
