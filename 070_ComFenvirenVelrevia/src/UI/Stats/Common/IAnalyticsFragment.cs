using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.UI.Stats.Common {
	/// <java-name>com/fenviren/velrevia/ui/stats/common/AnalyticsFragment</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/AnalyticsFragment", "", "Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragmentInvoker")]
	public interface IAnalyticsFragment : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>trackPage</java-name>
		[global::Android.Runtime.Register ("trackPage", "()V", "GetTrackPageHandler:Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragmentInvoker, VelreVia.Bindings")]
		void TrackPage ();
	}
}
