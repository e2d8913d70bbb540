using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;

namespace Com.Solralor.Android.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='ResponseModifier']"
	[global::Android.Runtime.Register ("com/solralor/android/network/ResponseModifier", "", "Com.Solralor.Android.Network.IResponseModifierInvoker")]
	public interface IResponseModifier : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='ResponseModifier']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.Response']]"
		[global::Android.Runtime.Register ("onResponse", "(Lcom/solralor/android/network/Response;)Lcom/solralor/android/network/Response;", "GetOnResponse_Lcom_solralor_android_network_Response_Handler:Com.Solralor.Android.Network.IResponseModifierInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Network.Response OnResponse (Com.Solralor.Android.Network.Response p0);

	}
}
