using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateRetrievable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker")]
	public interface IPlayerStateRetrievable : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='canShowOutput' and count(parameter)=0]"
		[Register ("canShowOutput", "()Landroid/arch/lifecycle/LiveData;", "GetCanShowOutputHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData CanShowOutput ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='currentAiringIsLiveAiring' and count(parameter)=0]"
		[Register ("currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;", "GetCurrentAiringIsLiveAiringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='errorEvent' and count(parameter)=0]"
		[Register ("errorEvent", "()Landroid/arch/lifecycle/LiveData;", "GetErrorEventHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData ErrorEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='isLivePossible' and count(parameter)=0]"
		[Register ("isLivePossible", "()Landroid/arch/lifecycle/LiveData;", "GetIsLivePossibleHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData IsLivePossible ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='playerState' and count(parameter)=0]"
		[Register ("playerState", "()Landroid/arch/lifecycle/LiveData;", "GetPlayerStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData PlayerState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='replayEnabled' and count(parameter)=0]"
		[Register ("replayEnabled", "()Landroid/arch/lifecycle/LiveData;", "GetReplayEnabledHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData ReplayEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='seeking' and count(parameter)=0]"
		[Register ("seeking", "()Landroid/arch/lifecycle/LiveData;", "GetSeekingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData Seeking ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='seekingPosition' and count(parameter)=0]"
		[Register ("seekingPosition", "()Landroid/arch/lifecycle/LiveData;", "GetSeekingPositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData SeekingPosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='videoIsLive' and count(parameter)=0]"
		[Register ("videoIsLive", "()Landroid/arch/lifecycle/LiveData;", "GetVideoIsLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData VideoIsLive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='videoLength' and count(parameter)=0]"
		[Register ("videoLength", "()Landroid/arch/lifecycle/LiveData;", "GetVideoLengthHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData VideoLength ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='videoLivePosition' and count(parameter)=0]"
		[Register ("videoLivePosition", "()Landroid/arch/lifecycle/LiveData;", "GetVideoLivePositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData VideoLivePosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='videoPosition' and count(parameter)=0]"
		[Register ("videoPosition", "()Landroid/arch/lifecycle/LiveData;", "GetVideoPositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData VideoPosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']/method[@name='waitingForStreamToStart' and count(parameter)=0]"
		[Register ("waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;", "GetWaitingForStreamToStartHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart ();

	}
}
