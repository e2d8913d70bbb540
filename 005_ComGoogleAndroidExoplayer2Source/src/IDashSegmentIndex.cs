namespace Com.Google.Android.Exoplayer2.Source.Dash {
	/// <summary>
	/// <para>Defines the timeline and locations of media segments.<docdir>[DASH_ROOT]/library/core/src/main/java/com/google/android/exoplayer2/source/dash/DashSegmentIndex.java</docdir></para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/source/dash/DashSegmentIndex
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DashSegmentIndex", "", "Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker")]
	public interface IDashSegmentIndex : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// INDEX_UNBOUNDED
		/// </java-name>
		[global::Android.Runtime.Register ("INDEX_UNBOUNDED")]
		public const int IndexUnbounded = -1;

		/// <java-name>
		/// getFirstSegmentNum
		/// </java-name>
		long FirstSegmentNum {
			// The Java method name and the "()J" descriptor (no arguments, returns a Java long)
			// must match the Java interface exactly, because the runtime binds the call by them.
			// The third string names a handler method on IDashSegmentIndexInvoker in the
			// SolraLor.Exo.Dash.Bindings assembly, so renaming that type or assembly breaks the
			// lookup for managed implementations of this interface.
			[global::Android.Runtime.Register ("getFirstSegmentNum", "()J", "GetGetFirstSegmentNumHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
			get;
		}

		/// <java-name>
		/// isExplicit
		/// </java-name>
		bool IsExplicit {
			// "()Z" describes a method that takes no arguments and returns a Java boolean, which
			// maps to bool here. Changing the property type without changing the descriptor would
			// no longer match the Java side.
			[global::Android.Runtime.Register ("isExplicit", "()Z", "GetIsExplicitHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
			get;
		}

		/// <java-name>
		/// getDurationUs
		/// </java-name>
		[global::Android.Runtime.Register ("getDurationUs", "(JJ)J", "GetGetDurationUs_JJHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
		long GetDurationUs (long p0, long p1);

		/// <java-name>
		/// getSegmentCount
		/// </java-name>
		[global::Android.Runtime.Register ("getSegmentCount", "(J)I", "GetGetSegmentCount_JHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
		int GetSegmentCount (long p0);

		/// <java-name>
		/// getSegmentNum
		/// </java-name>
		[global::Android.Runtime.Register ("getSegmentNum", "(JJ)J", "GetGetSegmentNum_JJHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
		long GetSegmentNum (long p0, long p1);

		/// <java-name>
		/// getSegmentUrl
		/// </java-name>
		[global::Android.Runtime.Register ("getSegmentUrl", "(J)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetSegmentUrl_JHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
		global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetSegmentUrl (long p0);

		/// <java-name>
		/// getTimeUs
		/// </java-name>
		[global::Android.Runtime.Register ("getTimeUs", "(J)J", "GetGetTimeUs_JHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker, SolraLor.Exo.Dash.Bindings")]
		long GetTimeUs (long p0);

	}
}
