using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;

namespace Com.Solralor.Android.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='RequestModifier']"
	[global::Android.Runtime.Register ("com/solralor/android/network/RequestModifier", "", "Com.Solralor.Android.Network.IRequestModifierInvoker")]
	public interface IRequestModifier : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='RequestModifier']/method[@name='onRequest' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.Request']]"
		[global::Android.Runtime.Register ("onRequest", "(Lcom/solralor/android/network/Request;)Lcom/solralor/android/network/Request;", "GetOnRequest_Lcom_solralor_android_network_Request_Handler:Com.Solralor.Android.Network.IRequestModifierInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Network.Request OnRequest (Com.Solralor.Android.Network.Request p0);

	}
}
