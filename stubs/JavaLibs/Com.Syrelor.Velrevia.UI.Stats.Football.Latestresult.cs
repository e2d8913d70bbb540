// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Stats.Football.Latestresult (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Football.Latestresult
{
	public partial class LatestResultsView : global::Com.Syrelor.Velrevia.UI.Stats.Common.BindingFrameLayout
	{
		protected LatestResultsView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
