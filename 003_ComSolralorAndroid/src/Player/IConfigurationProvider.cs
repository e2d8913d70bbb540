using Android.Runtime;
using System;
using Com.Solralor.Android.Drm;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ConfigurationProvider']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ConfigurationProvider", "", "Com.Solralor.Android.Player.IConfigurationProviderInvoker")]
	public interface IConfigurationProvider : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ConfigurationProvider']/method[@name='getDrmConfiguration' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("getDrmConfiguration", "(Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/drm/DrmConfiguration;", "GetGetDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.IConfigurationProviderInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Drm.DrmConfiguration GetDrmConfiguration (Com.Solralor.Android.Drm.DrmConfiguration p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ConfigurationProvider']/method[@name='getPlayerConfig' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerConfig']]"
		[global::Android.Runtime.Register ("getPlayerConfig", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", "GetGetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IConfigurationProviderInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Player.PlayerConfig GetPlayerConfig (Com.Solralor.Android.Player.PlayerConfig p0);

	}
}
