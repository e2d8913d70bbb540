using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MetadataListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/MetadataListener", "", "Com.Solralor.Android.Player.IMetadataListenerInvoker")]
	public interface IMetadataListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MetadataListener']/method[@name='onMetadata' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.google.android.exoplayer2.metadata.Metadata.Entry&gt;']]"
		[global::Android.Runtime.Register ("onMetadata", "(Ljava/util/List;)V", "GetOnMetadata_Ljava_util_List_Handler:Com.Solralor.Android.Player.IMetadataListenerInvoker, SolraLor.Bindings")]
		void OnMetadata (global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry> p0);

	}
}
