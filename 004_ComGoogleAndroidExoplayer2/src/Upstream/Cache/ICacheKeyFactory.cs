using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {
	/// <java-name>com/google/android/exoplayer2/upstream/cache/CacheKeyFactory</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/cache/CacheKeyFactory", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheKeyFactoryInvoker")]
	public partial interface ICacheKeyFactory : IJavaObject {
		/// <java-name>buildCacheKey</java-name>
		[global::Android.Runtime.Register ("buildCacheKey", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)Ljava/lang/String;", "GetBuildCacheKey_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheKeyFactoryInvoker, SolraLor.Exo.Core.Bindings")]
		string? BuildCacheKey (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p0);
	}
}
