using Android.Runtime;
using System;
using Com.Solralor.Android.Player.Models;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='InitialPositionProvider']"
	[global::Android.Runtime.Register ("com/solralor/android/player/InitialPositionProvider", "", "Com.Solralor.Android.Player.IInitialPositionProviderInvoker")]
	public interface IInitialPositionProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='InitialPositionProvider']/field[@name='DEFAULT_POSITION']"
		[Register ("DEFAULT_POSITION")]
		public const long DefaultPosition = -9223372036854775807L;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='InitialPositionProvider']/method[@name='getInitialPositionUs' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.Timeline']]"
		[global::Android.Runtime.Register ("getInitialPositionUs", "(Lcom/solralor/android/player/models/Timeline;)J", "GetGetInitialPositionUs_Lcom_solralor_android_player_models_Timeline_Handler:Com.Solralor.Android.Player.IInitialPositionProviderInvoker, SolraLor.Bindings")]
		long GetInitialPositionUs (Com.Solralor.Android.Player.Models.Timeline p0);

	}
}
