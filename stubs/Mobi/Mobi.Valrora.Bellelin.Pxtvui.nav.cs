// Stand-in for parts of the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui; host) that neither 068 nor 148
// binds: the terms and conditions screen and the context extension that builds the bottom navigation screen's
// intent. The screens are the host's: the launcher (stubs/Launcher) stands in for them.
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms
{
	public partial class TermsAndConditionsActivity : Android.App.Activity
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		// BottomNavigationActivity is bound in the app's assembly, which this one cannot name; it is found by name.
		public static Android.Content.Intent GetBottomNavigationActivityIntentForSelectedTab (this Android.Content.Context context, Java.Lang.Object selectedTab) =>
			new Android.Content.Intent (context, Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity, BellelinTV", true)!)
				.PutExtra ("selectedTab", selectedTab as Java.IO.ISerializable);
	}
}
