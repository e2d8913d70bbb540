using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchVodAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/search/interfaces/SearchVodAdapterClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchVodAdapterClickListenerInvoker")]
	public partial interface ISearchVodAdapterClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.search.interfaces']/interface[@name='SearchVodAdapterClickListener']/method[@name='onSearchVodClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.vod.VodSearchResult']]"
		[Register ("onSearchVodClick", "(Lmobi/valrora/bellelin/beldatra/models/vod/VodSearchResult;)V", "GetOnSearchVodClick_Lmobi_valrora_bellelin_beldatra_models_vod_VodSearchResult_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Search.Interfaces.ISearchVodAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnSearchVodClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Vod.VodSearchResult vod);

	}
}
