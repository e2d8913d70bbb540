/*
 * Binds a Java DASH segment index class to .NET as an abstract type carrying a single constant.
 */
using Android.Runtime;

using System;

using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
    [Register("com/google/android/exoplayer2/source/dash/DashSegmentIndex", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex' type. This class will be removed in a future release.")]
    public abstract class DashSegmentIndex : Java.Lang.Object
    {
        /// <summary>
        /// Sentinel value -1, tied to the Java field named in the attribute, marks a segment index
        /// with no upper bound.
        /// </summary>
        [Register("INDEX_UNBOUNDED")]
        [Obsolete("Use 'Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex.IndexUnbounded'. This class will be removed in a future release.")]
        public const int IndexUnbounded = -1;

        /// <summary>
        /// Internal, so code outside this assembly cannot subclass or construct this type.
        /// </summary>
        internal DashSegmentIndex()
        {
        }
    }
}
