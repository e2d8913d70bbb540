using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ManifestModifier']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ManifestModifier", "", "Com.Solralor.Android.Player.IManifestModifierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.offline.FilterableManifest"})]
	public interface IManifestModifier : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ManifestModifier']/method[@name='onManifest' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("onManifest", "(Lcom/google/android/exoplayer2/offline/FilterableManifest;)Lcom/google/android/exoplayer2/offline/FilterableManifest;", "GetOnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_Handler:Com.Solralor.Android.Player.IManifestModifierInvoker, SolraLor.Bindings")]
		global::Java.Lang.Object OnManifest (global::Java.Lang.Object p0);

	}
}
