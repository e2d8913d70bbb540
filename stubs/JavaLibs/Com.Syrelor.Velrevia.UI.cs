// Stand-in for the Java library Com.Syrelor.Velrevia.UI (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI
{
	public partial class VelreViaPlayerView : global::Android.Widget.FrameLayout
	{
		protected VelreViaPlayerView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for the Java library Com.Syrelor.Velrevia.UI (host; no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
namespace Com.Syrelor.Velrevia.UI
{
	[Register ("com/syrelor/velrevia/ui/VelreViaPlayerView", DoNotGenerateAcw = true)]
	public partial class VelreViaPlayerView : global::Android.Widget.FrameLayout
	{
		[Register ("com/syrelor/velrevia/ui/VelreViaPlayerView$ExitEnrichModeHandler", "", "Com.Syrelor.Velrevia.UI.VelreViaPlayerView/IExitEnrichModeHandlerInvoker")]
		public partial interface IExitEnrichModeHandler : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}
