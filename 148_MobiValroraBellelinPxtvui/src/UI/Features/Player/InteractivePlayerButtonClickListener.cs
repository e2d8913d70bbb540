using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='InteractivePlayerButtonClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerInvoker")]
public partial interface IInteractivePlayerButtonClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='InteractivePlayerButtonClickListener']/method[@name='onInteractivePlayerButtonClicked' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.ScreenMessageInfo']]"
	[global::Android.Runtime.Register ("onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", "GetOnInteractivePlayerButtonClicked_Ljava_lang_String_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenMessageInfo_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnInteractivePlayerButtonClicked (string interactivePlayerGameId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source);

}
