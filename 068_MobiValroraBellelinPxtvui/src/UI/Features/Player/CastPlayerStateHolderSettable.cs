using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolderSettable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker")]
	public interface ICastPlayerStateHolderSettable : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='onErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='onFatalErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setCurrentAiringIsLiveAiring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCurrentAiringIsLiveAiring", "(Z)V", "GetSetCurrentAiringIsLiveAiring_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetCurrentAiringIsLiveAiring (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setIsLivePossible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsLivePossible", "(Z)V", "GetSetIsLivePossible_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetIsLivePossible (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setPlayerState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerState']]"
		[Register ("setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;)V", "GetSetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerState_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetPlayerState (PlayerState p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setPlayingItem' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.CastItem']]"
		[Register ("setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V", "GetSetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetPlayingItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setReplayEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setReplayEnabled", "(Z)V", "GetSetReplayEnabled_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetReplayEnabled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setSeeking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSeeking", "(Z)V", "GetSetSeeking_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetSeeking (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setSeekingPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSeekingPosition", "(I)V", "GetSetSeekingPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetSeekingPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoIsLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoIsLive", "(Z)V", "GetSetVideoIsLive_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoIsLive (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLength", "(I)V", "GetSetVideoLength_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLength (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoLivePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLivePosition", "(I)V", "GetSetVideoLivePosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLivePosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoPosition", "(I)V", "GetSetVideoPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoPosition (int p0);

	}
}
