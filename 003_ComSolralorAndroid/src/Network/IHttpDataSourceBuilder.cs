using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;

namespace Com.Solralor.Android.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='HttpDataSourceBuilder']"
	[global::Android.Runtime.Register ("com/solralor/android/network/HttpDataSourceBuilder", "", "Com.Solralor.Android.Network.IHttpDataSourceBuilderInvoker")]
	public interface IHttpDataSourceBuilder : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='HttpDataSourceBuilder']/method[@name='get' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.google.android.exoplayer2.upstream.TransferListener'] and parameter[4][@type='com.solralor.android.network.NetworkConfiguration'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;I)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_IHandler:Com.Solralor.Android.Network.IHttpDataSourceBuilderInvoker, SolraLor.Bindings")]
		Com.Google.Android.Exoplayer2.Upstream.HttpDataSource Get (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, Com.Google.Android.Exoplayer2.Upstream.ITransferListener p2, Com.Solralor.Android.Network.NetworkConfiguration p3, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solralor.Android.Network.Request", Fields = new string[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" } )] int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/interface[@name='HttpDataSourceBuilder']/method[@name='get' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.google.android.exoplayer2.upstream.TransferListener'] and parameter[4][@type='com.solralor.android.network.NetworkConfiguration'] and parameter[5][@type='int'] and parameter[6][@type='javax.net.ssl.SSLSocketFactory']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;ILjavax/net/ssl/SSLSocketFactory;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_Handler:Com.Solralor.Android.Network.IHttpDataSourceBuilderInvoker, SolraLor.Bindings")]
		Com.Google.Android.Exoplayer2.Upstream.HttpDataSource Get (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, Com.Google.Android.Exoplayer2.Upstream.ITransferListener p2, Com.Solralor.Android.Network.NetworkConfiguration p3, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solralor.Android.Network.Request", Fields = new string[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" } )] int p4, Javax.Net.Ssl.SSLSocketFactory p5);

	}
}
