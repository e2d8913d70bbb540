using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/interface[@name='StoredStreamInfoRetriever']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfoRetriever", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetrieverInvoker")]
	public interface IStoredStreamInfoRetriever : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/interface[@name='StoredStreamInfoRetriever']/method[@name='fetchListOfSavedStreams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("fetchListOfSavedStreams", "(Landroid/content/Context;)Ljava/util/ArrayList;", "GetFetchListOfSavedStreams_Landroid_content_Context_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetrieverInvoker, DrabeTec.UI.Bindings")]
		System.Collections.Generic.IList<StoredStreamInfo> FetchListOfSavedStreams (Android.Content.Context context);

	}
}
