using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces;

// Written for the build: the invoker and implementor beside this file and SearchFragment name the interface, but the binding lost it.
// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchAiringAdapterClickListener']"
[Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchAiringAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListenerInvoker")]
public partial interface ISearchAiringAdapterClickListener : IJavaObject, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchAiringAdapterClickListener']/method[@name='onSearchAiringClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.AiringSearchResult']]"
	[Register ("onSearchAiringClick", "(Lmobi/valrora/bellelin/pxtvui/models/airing/AiringSearchResult;)V", "GetOnSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnSearchAiringClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult airing);

}
