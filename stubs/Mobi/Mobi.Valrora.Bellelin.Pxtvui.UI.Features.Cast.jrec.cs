// Stand-in for the UI library's cast singletons (host, Kotlin objects): CastStateProviderImpl and the legacy
// player's CastPlayerStateHolder. No Java VM runs here, so their static getInstance is answered here with one peer of
// the binding type each, kept for the process. The bindings are in the app's assembly, which this one cannot name,
// so they are found by name. Their instance methods answer their defaults (not connected, nothing cast: the media
// router stand-in finds no Cast receivers).
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast
{
	static class CastSingletonsStandIn
	{
		static readonly (string JniClass, string Type)[] singletons = {
			("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastStateProviderImpl"),
			("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder"),
		};

		[ModuleInitializer]
		internal static void Register ()
		{
			foreach (var (jniClass, typeName) in singletons) {
				var instance = new Lazy<object?> (() => {
					var type = Type.GetType (typeName + ", BellelinTV");
					return type == null ? null : Activator.CreateInstance (type, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
						new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
				});
				Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses [jniClass] = (method, args) => method == "getInstance" ? instance.Value : null;
			}
		}
	}
}
