// Stand-in for the Java library Com.Syrelor.Velrevia.UI.Stats.Common (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Common
{
	public abstract partial class BindingFrameLayout : global::Android.Widget.FrameLayout
	{
		protected BindingFrameLayout (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual global::Java.Lang.Object CreateBinding (global::Android.Views.LayoutInflater? inflater) { return default!; }
		protected virtual void InitView () { }
	}
}
