using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	/// <java-name>com/google/android/exoplayer2/upstream/TransferListener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/TransferListener", "", "Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker")]
	public partial interface ITransferListener : IJavaObject {
		/// <java-name>onBytesTransferred</java-name>
		[global::Android.Runtime.Register ("onBytesTransferred", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;ZI)V", "GetOnBytesTransferred_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZIHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnBytesTransferred (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2, int p3);

		/// <java-name>onTransferEnd</java-name>
		[global::Android.Runtime.Register ("onTransferEnd", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferEnd_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnTransferEnd (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2);

		/// <java-name>onTransferInitializing</java-name>
		[global::Android.Runtime.Register ("onTransferInitializing", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferInitializing_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnTransferInitializing (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2);

		/// <java-name>onTransferStart</java-name>
		[global::Android.Runtime.Register ("onTransferStart", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Z)V", "GetOnTransferStart_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_ZHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnTransferStart (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2);
	}
}
