using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces;

// Written for the build: SearchFragment implements this listener (onSearchVodClick), but the binding lost it.
// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchVodAdapterClickListener']"
[Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchVodAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchVodAdapterClickListenerInvoker")]
public partial interface ISearchVodAdapterClickListener : IJavaObject, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchVodAdapterClickListener']/method[@name='onSearchVodClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodSearchResult']]"
	[Register ("onSearchVodClick", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodSearchResult;)V", "GetOnSearchVodClick_Lmobi_valrora_bellelin_pxtvui_models_vod_VodSearchResult_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchVodAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnSearchVodClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult vod);

}
