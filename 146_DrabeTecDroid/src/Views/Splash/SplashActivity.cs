/*
 * Declares the app's launcher activity with its starting theme and no history, taking all
 * behaviour from the splash activity it extends.
 */
using Android.App;
using Android.Content.PM;

using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;

namespace DrabeTec.Droid.Views.Splash
{
    [Activity(Name = "be.selberio.mobile.adeleeverywhere.SplashActivity", Label = "@string/app_name", Theme = "@style/Branelia.Starting", MainLauncher = true, NoHistory = true, ScreenOrientation = ScreenOrientation.Behind)]
    public class SplashActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity
    {
    }
}
