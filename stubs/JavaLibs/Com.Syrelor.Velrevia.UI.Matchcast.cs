// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Matchcast (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Matchcast
{
	public partial class MatchcastFieldView : global::Android.Widget.FrameLayout
	{
		protected MatchcastFieldView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
