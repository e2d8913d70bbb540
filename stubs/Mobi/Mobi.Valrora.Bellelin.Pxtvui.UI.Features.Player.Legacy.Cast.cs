// Stand-in for the UI library's cast player state holder (host, Kotlin: mobi.valrora.bellelin.pxtvui.ui.features.player
// .legacy.cast CastPlayerStateHolder, a singleton the app reaches through its static getInstance). No Java VM runs
// here, so getInstance is carried out here: it hands out the one instance, made once; the state it keeps (its
// LiveData getters and setters) is kept as Java.Interop.cs describes.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	static class CastPlayerStateHolderStandIn
	{
		const string JniName = "mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder";

		static readonly Lazy<object?> instance = new Lazy<object?> (() =>
			Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder, BellelinTV") is { } type
				? Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
				                            new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null)
				: null);

		[ModuleInitializer]
		internal static void Register ()
		{
			Java.Interop.JniPeerMembers.JniInstanceMethods.StateHolders [JniName] = true;
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses [JniName] = (method, args) => method == "getInstance" ? instance.Value : null;
		}
	}
}
