// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Stats.Football.Lineups (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Football.Lineups
{
	public partial class LineupsView : global::Com.Syrelor.Velrevia.UI.Stats.Common.BindingFrameLayout
	{
		protected LineupsView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
