// Stand-in for the UI library's cast state holder (host, Kotlin: mobi.valrora.bellelin.pxtvui.ui.features.cast
// CastStateProviderImpl, a singleton the app reaches through its static getInstance). No Java VM runs here, so
// getInstance is carried out here: it hands out the one instance, made once (its other calls go into Java and
// return their type's default).
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast
{
	static class CastStateProviderStandIn
	{
		static readonly Lazy<object?> instance = new Lazy<object?> (() =>
			Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastStateProviderImpl, BellelinTV") is { } type
				? Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
				                            new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null)
				: null);

		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl"] =
				(method, args) => method == "getInstance" ? instance.Value : null;
	}
}
