using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderSettable']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker")]
	public partial interface ICastPlayerStateHolderSettable : IJavaObject {
		
		/// <java-name>
		/// onErrorReceived
		/// </java-name>
		[Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void OnErrorReceived (Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);
		
		/// <java-name>
		/// onFatalErrorReceived
		/// </java-name>
		[Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void OnFatalErrorReceived (Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);
		
		/// <java-name>
		/// setCurrentAiringIsLiveAiring
		/// </java-name>
		[Register ("setCurrentAiringIsLiveAiring", "(Z)V", "GetSetCurrentAiringIsLiveAiring_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetCurrentAiringIsLiveAiring (bool p0);
		
		/// <java-name>
		/// setIsLivePossible
		/// </java-name>
		[Register ("setIsLivePossible", "(Z)V", "GetSetIsLivePossible_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetIsLivePossible (bool p0);
		
		/// <java-name>
		/// setPlayerState
		/// </java-name>
		[Register ("setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;)V", "GetSetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetPlayerState (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState p0);
		
		/// <java-name>
		/// setPlayingItem
		/// </java-name>
		[Register ("setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V", "GetSetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetPlayingItem (Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem p0);
		
		/// <java-name>
		/// setReplayEnabled
		/// </java-name>
		[Register ("setReplayEnabled", "(Z)V", "GetSetReplayEnabled_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetReplayEnabled (bool p0);
		
		/// <java-name>
		/// setSeeking
		/// </java-name>
		[Register ("setSeeking", "(Z)V", "GetSetSeeking_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetSeeking (bool p0);
		
		/// <java-name>
		/// setSeekingPosition
		/// </java-name>
		[Register ("setSeekingPosition", "(I)V", "GetSetSeekingPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetSeekingPosition (int p0);
		
		/// <java-name>
		/// setVideoIsLive
		/// </java-name>
		[Register ("setVideoIsLive", "(Z)V", "GetSetVideoIsLive_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoIsLive (bool p0);
		
		/// <java-name>
		/// setVideoLength
		/// </java-name>
		[Register ("setVideoLength", "(I)V", "GetSetVideoLength_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLength (int p0);
		
		/// <java-name>
		/// setVideoLivePosition
		/// </java-name>
		[Register ("setVideoLivePosition", "(I)V", "GetSetVideoLivePosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLivePosition (int p0);
		
		/// <java-name>
		/// setVideoPosition
		/// </java-name>
		[Register ("setVideoPosition", "(I)V", "GetSetVideoPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoPosition (int p0);
		
	}
}
