// Stand-in for the Java library Com.Fenviren.Velrevia.UI (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI
{
	public partial class VelreViaPlayerFragment : global::AndroidX.Fragment.App.Fragment
	{
		protected VelreViaPlayerFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class VelreViaPlayerFragmentViewModel : global::AndroidX.Lifecycle.ViewModel
	{
		internal VelreViaPlayerFragmentViewModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
