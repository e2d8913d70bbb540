using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/search/interfaces/SearchSuggestionAdapterClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker")]
	public partial interface ISearchSuggestionAdapterClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']/method[@name='onSearchSuggestionClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.search.SearchSuggestion']]"
		[Register ("onSearchSuggestionClick", "(Lmobi/valrora/bellelin/beldatra/models/search/SearchSuggestion;)V", "GetOnSearchSuggestionClick_Lmobi_valrora_bellelin_beldatra_models_search_SearchSuggestion_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnSearchSuggestionClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Search.SearchSuggestion suggestion);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchSuggestionAdapterClickListener']/method[@name='onSearchSuggestionFooterClick' and count(parameter)=0]"
		[Register ("onSearchSuggestionFooterClick", "()V", "GetOnSearchSuggestionFooterClickHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnSearchSuggestionFooterClick ();

	}
}
