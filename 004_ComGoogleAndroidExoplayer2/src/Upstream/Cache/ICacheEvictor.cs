using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {
	/// <java-name>com/google/android/exoplayer2/upstream/cache/CacheEvictor</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/cache/CacheEvictor", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker")]
	public partial interface ICacheEvictor : global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache.IListener {

		/// <java-name>onCacheInitialized</java-name>
		[global::Android.Runtime.Register ("onCacheInitialized", "()V", "GetOnCacheInitializedHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCacheInitialized ();

		/// <java-name>onStartFile</java-name>
		[global::Android.Runtime.Register ("onStartFile", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;JJ)V", "GetOnStartFile_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker, SolraLor.Exo.Core.Bindings")]
		void OnStartFile (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache? p0, string? p1, long p2, long p3);

		/// <java-name>requiresCacheSpanTouches</java-name>
		[global::Android.Runtime.Register ("requiresCacheSpanTouches", "()Z", "GetRequiresCacheSpanTouchesHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker, SolraLor.Exo.Core.Bindings")]
		bool RequiresCacheSpanTouches ();
	}
}
