// Stand-in for the Java library Com.Fenviren.Velrevia.UI.Stats.Adapter (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Adapter
{
	public abstract partial class StatsPageUI : global::Java.Lang.Object
	{
		protected StatsPageUI (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual global::AndroidX.Fragment.App.Fragment? CreatePage () { return default; }
		public virtual string? GetPageTitle (global::Android.Content.Context? context) { return default; }
	}
}
