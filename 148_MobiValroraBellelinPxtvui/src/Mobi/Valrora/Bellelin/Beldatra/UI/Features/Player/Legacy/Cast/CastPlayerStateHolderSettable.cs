using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker")]
	public partial interface ICastPlayerStateHolderSettable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='onErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.enums.ErrorType']]"
		[Register ("onErrorReceived", "(Lmobi/valrora/bellelin/beldatra/enums/ErrorType;)V", "GetOnErrorReceived_Lmobi_valrora_bellelin_beldatra_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void OnErrorReceived (global::Mobi.Valrora.Bellelin.Beldatra.Enums.ErrorType errorType);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='onFatalErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.enums.ErrorType']]"
		[Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/beldatra/enums/ErrorType;)V", "GetOnFatalErrorReceived_Lmobi_valrora_bellelin_beldatra_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Beldatra.Enums.ErrorType errorType);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setCurrentAiringIsLiveAiring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCurrentAiringIsLiveAiring", "(Z)V", "GetSetCurrentAiringIsLiveAiring_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetCurrentAiringIsLiveAiring (bool isLiveAiring);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setIsLivePossible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsLivePossible", "(Z)V", "GetSetIsLivePossible_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetIsLivePossible (bool isLivePossible);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setPlayerState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast.PlayerState']]"
		[Register ("setPlayerState", "(Lmobi/valrora/bellelin/beldatra/ui/features/player/legacy/cast/PlayerState;)V", "GetSetPlayerState_Lmobi_valrora_bellelin_beldatra_ui_features_player_legacy_cast_PlayerState_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetPlayerState (global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.PlayerState state);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setPlayingItem' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.CastItem']]"
		[Register ("setPlayingItem", "(Lmobi/valrora/bellelin/beldatra/models/CastItem;)V", "GetSetPlayingItem_Lmobi_valrora_bellelin_beldatra_models_CastItem_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetPlayingItem (global::Mobi.Valrora.Bellelin.Beldatra.Models.CastItem castItem);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setReplayEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setReplayEnabled", "(Z)V", "GetSetReplayEnabled_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetReplayEnabled (bool replayEnabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setSeeking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSeeking", "(Z)V", "GetSetSeeking_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetSeeking (bool isSeeking);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setSeekingPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSeekingPosition", "(I)V", "GetSetSeekingPosition_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetSeekingPosition (int position);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoIsLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoIsLive", "(Z)V", "GetSetVideoIsLive_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetVideoIsLive (bool isLive);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLength", "(I)V", "GetSetVideoLength_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetVideoLength (int length);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoLivePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLivePosition", "(I)V", "GetSetVideoLivePosition_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetVideoLivePosition (int position);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']/method[@name='setVideoPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoPosition", "(I)V", "GetSetVideoPosition_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.UI.Bindings")]
		void SetVideoPosition (int position);

	}
}
