using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.continuewatching']/interface[@name='ContinueWatchingAdapterClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/continuewatching/ContinueWatchingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.IContinueWatchingAdapterClickListenerInvoker")]
public partial interface IContinueWatchingAdapterClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.continuewatching']/interface[@name='ContinueWatchingAdapterClickListener']/method[@name='onContinueWatchingItemClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.continuewatching.ContinueWatchingItem']]"
	[global::Android.Runtime.Register ("onContinueWatchingItemClick", "(Lmobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingItem;)V", "GetOnContinueWatchingItemClick_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.IContinueWatchingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnContinueWatchingItemClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching.ContinueWatchingItem item);

}
