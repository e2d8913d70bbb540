using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ManifestModifier']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ManifestModifier", "", "Com.Solralor.Android.Player.IManifestModifierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.offline.FilterableManifest"})]
	public partial interface IManifestModifier : IJavaObject, IDisposable, IJavaPeerable
	{


	}
}
