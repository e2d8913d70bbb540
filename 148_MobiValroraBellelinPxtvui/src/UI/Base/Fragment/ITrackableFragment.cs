/*
 * Exposes the Java TrackableFragment interface so that a fragment can report analytics information
 * to managed code. Both members are read-only properties. Each is tied by Register to a Java
 * getter and its JNI return type, and calls from Java go through ITrackableFragmentInvoker.
 */
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker")]
	public interface ITrackableFragment : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Read-only, bound to getAnalyticsTrackState, which returns the Java TrackState enum from
		/// the tracking enums package.
		/// </summary>
		Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// The JNI type TrackingData$Builder is the Builder class nested inside TrackingData. The
		/// property therefore hands back a builder for this screen, not a finished TrackingData.
		/// </summary>
		Pxtvui.Utils.Tracking.TrackingData.Builder TrackingDataBuilderForScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getTrackingDataBuilderForScreen' and count(parameter)=0]"
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

	}
}
