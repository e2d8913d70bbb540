/*
 * Declares the C# side of a Java interface through which a fragment exposes its analytics tracking
 * state and a tracking-data builder for its screen. Each getter carries a Register attribute that
 * ties it to a Java getter by name and JNI signature, and to a handler on the invoker type. That
 * mapping lets a Java call reach a C# implementation, and lets a C# call on a Java object reach
 * the Java method. Both members are read-only.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker")]
	public interface ITrackableFragment : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// The JNI signature ()L…/TrackState; means the Java getter takes no arguments and
			// returns a TrackState object reference, which the binding exposes as the C#
			// TrackState type.
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker, DrabeTec.Droid.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getTrackingDataBuilderForScreen' and count(parameter)=0]"
		global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder? TrackingDataBuilderForScreen {
			// The $ in TrackingData$Builder is the JNI form of a nested class, so this is Builder
			// inside TrackingData. The nullable type means callers must handle a null return.
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragmentInvoker, DrabeTec.Droid.Bindings")]
			get;
		}
	}
}
