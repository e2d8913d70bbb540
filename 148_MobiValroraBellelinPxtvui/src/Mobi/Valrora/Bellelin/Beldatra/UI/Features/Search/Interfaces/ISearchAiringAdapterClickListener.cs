using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchAiringAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/search/interfaces/SearchAiringAdapterClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListenerInvoker")]
	public partial interface ISearchAiringAdapterClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchAiringAdapterClickListener']/method[@name='onSearchAiringClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.airing.AiringSearchResult']]"
		[Register ("onSearchAiringClick", "(Lmobi/valrora/bellelin/beldatra/models/airing/AiringSearchResult;)V", "GetOnSearchAiringClick_Lmobi_valrora_bellelin_beldatra_models_airing_AiringSearchResult_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnSearchAiringClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Airing.AiringSearchResult airing);

	}
}
