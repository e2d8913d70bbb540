// Stand-in for the UI library's (host) Context extension that the cast notification calls to open the bottom
// navigation screen; BottomNavigationActivity is bound in the app's assembly, which this one cannot name, so it
// is found by name (as the other ContextExtensionsKt stand-in does).
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		public static Android.Content.Intent GetBottomNavigationActivityIntentForUser (this Android.Content.Context context) =>
			new Android.Content.Intent (context, Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity, BellelinTV", true)!);
	}
}
