using Android.Runtime;
using System;
using Com.Solralor.Android.Player.Models;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodChangedListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PeriodChangedListener", "", "Com.Solralor.Android.Player.IPeriodChangedListenerInvoker")]
	public interface IPeriodChangedListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodChangedListener']/method[@name='onPeriodChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.Timeline.Period']]"
		[global::Android.Runtime.Register ("onPeriodChanged", "(Lcom/solralor/android/player/models/Timeline$Period;)V", "GetOnPeriodChanged_Lcom_solralor_android_player_models_Timeline_Period_Handler:Com.Solralor.Android.Player.IPeriodChangedListenerInvoker, SolraLor.Bindings")]
		void OnPeriodChanged (Com.Solralor.Android.Player.Models.Timeline.Period p0);

	}
}
