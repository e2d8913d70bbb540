// Stand-in for the Kotlin UI library's BaseApplication flag (mobi.valrora.bellelin.pxtvui.BaseApplication
// isAppInitialized/setAppInitialized; host): the Java object keeps the flag the app sets, so it is read back.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui
{
	static class BaseApplicationStandIn
	{
		static readonly ConditionalWeakTable<IJavaPeerable, StrongBox<bool>> initialized = new ();

		[ModuleInitializer]
		internal static void Register () =>
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/BaseApplication"] = Invoke;

		static object? Invoke (IJavaPeerable self, string method, long [] args)
		{
			var flag = initialized.GetOrCreateValue (self);
			switch (method) {
			case "setAppInitialized": flag.Value = args [0] != 0; return null;
			case "isAppInitialized": return flag.Value;
			default: return null;
			}
		}
	}
}
