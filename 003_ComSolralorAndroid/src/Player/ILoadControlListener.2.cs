using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='LoadControlListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/LoadControlListener", "", "Com.Solralor.Android.Player.ILoadControlListenerInvoker")]
	public interface ILoadControlListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='LoadControlListener']/method[@name='onLoadingChanged' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean'] and parameter[6][@type='float']]"
		[global::Android.Runtime.Register ("onLoadingChanged", "(ZJJJZF)V", "GetOnLoadingChanged_ZJJJZFHandler:Com.Solralor.Android.Player.ILoadControlListenerInvoker, SolraLor.Bindings")]
		void OnLoadingChanged (bool p0, long p1, long p2, long p3, bool p4, float p5);

	}
}
