using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;

namespace Com.Solralor.Android.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='HttpListener']"
	[global::Android.Runtime.Register ("com/solralor/android/network/HttpListener", "", "Com.Solralor.Android.Network.IHttpListenerInvoker")]
	public interface IHttpListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='HttpListener']/method[@name='onRedirect' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.net.URL'] and parameter[4][@type='java.net.URL']]"
		[global::Android.Runtime.Register ("onRedirect", "(IILjava/net/URL;Ljava/net/URL;)V", "GetOnRedirect_IILjava_net_URL_Ljava_net_URL_Handler:Com.Solralor.Android.Network.IHttpListenerInvoker, SolraLor.Bindings")]
		void OnRedirect ([global::Android.Runtime.IntDefAttribute (Type = "Com.Solralor.Android.Network.Request", Fields = new string[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" } )] int p0, int p1, Java.Net.URL p2, Java.Net.URL p3);

	}
}
