using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/interface[@name='DynamicContentLoadMoreItemsListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentLoadMoreItemsListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.IDynamicContentLoadMoreItemsListenerInvoker")]
	public interface IDynamicContentLoadMoreItemsListener : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/interface[@name='DynamicContentLoadMoreItemsListener']/method[@name='onDynamicContentLoadMoreItems' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dynamiccontent.DynamicContentTileGroup']]"
		[Register ("onDynamicContentLoadMoreItems", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup;)V", "GetOnDynamicContentLoadMoreItems_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.IDynamicContentLoadMoreItemsListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDynamicContentLoadMoreItems (Models.Dynamiccontent.DynamicContentTileGroup data);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/interface[@name='DynamicContentTileClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentTileClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.IDynamicContentTileClickListenerInvoker")]
	public interface IDynamicContentTileClickListener : global::Android.OS.IParcelable, IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/interface[@name='DynamicContentTileClickListener']/method[@name='onDynamicContentTileClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dynamiccontent.tiles.DynamicContentTile']]"
		[Register ("onDynamicContentTileClick", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile;)V", "GetOnDynamicContentTileClick_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.IDynamicContentTileClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDynamicContentTileClick (Models.Dynamiccontent.Tiles.DynamicContentTile tile);

	}
}
