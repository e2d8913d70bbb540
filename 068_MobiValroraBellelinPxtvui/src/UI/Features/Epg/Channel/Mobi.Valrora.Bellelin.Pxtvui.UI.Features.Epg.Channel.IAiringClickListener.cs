using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='AiringClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IAiringClickListenerInvoker")]
	public interface IAiringClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='AiringClickListener']/method[@name='onAiringClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring']]"
		[Register ("onAiringClick", "(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V", "GetOnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IAiringClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnAiringClick (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? p1);
	}
}
