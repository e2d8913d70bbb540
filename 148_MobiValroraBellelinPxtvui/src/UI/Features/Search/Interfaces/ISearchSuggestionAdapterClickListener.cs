using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces;

// Written for the build: SearchFragment implements this listener (onSearchSuggestionClick, onSearchSuggestionFooterClick), but the binding lost it.
// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']"
[Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchSuggestionAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker")]
public partial interface ISearchSuggestionAdapterClickListener : IJavaObject, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']/method[@name='onSearchSuggestionClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.search.SearchSuggestion']]"
	[Register ("onSearchSuggestionClick", "(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)V", "GetOnSearchSuggestionClick_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnSearchSuggestionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion suggestion);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']/method[@name='onSearchSuggestionFooterClick' and count(parameter)=0]"
	[Register ("onSearchSuggestionFooterClick", "()V", "GetOnSearchSuggestionFooterClickHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnSearchSuggestionFooterClick ();

}
