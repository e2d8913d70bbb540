/*
 * Declares the read side of the cast player's state as a bound Java interface: each property
 * getter and the IsLivePossible method forward to the Java method named in its Register attribute.
 * Each of those methods has the JNI signature "()Landroidx/lifecycle/LiveData;", meaning no
 * arguments and a LiveData result, so callers observe holders through AndroidX lifecycle observers
 * instead of reading plain values. LiveData is used raw, so the value type each holder carries is
 * not stated here and must be cast on the C# side. Ten of the thirteen holders share a name with a
 * setter on ICastPlayerStateHolderSettable, for example VideoPosition and SetVideoPosition.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/legacy/cast/PlayerStateRetrievable", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker")]
	public partial interface IPlayerStateRetrievable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Maps to Java getCanShowOutput and is declared nullable, so check for null before
		/// observing. ICastPlayerStateHolderSettable has no setter with this name, so nothing in
		/// these interfaces shows what feeds it.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? CanShowOutput {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getCanShowOutput' and count(parameter)=0]"
			[Register ("getCanShowOutput", "()Landroidx/lifecycle/LiveData;", "GetGetCanShowOutputHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetCurrentAiringIsLiveAiring, which takes a bool ("(Z)V").
		/// Neither interface ties the two together, so whether a value set there appears here
		/// depends on the implementing class.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? CurrentAiringIsLiveAiring {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getCurrentAiringIsLiveAiring' and count(parameter)=0]"
			[Register ("getCurrentAiringIsLiveAiring", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentAiringIsLiveAiringHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// No setter of this name exists on ICastPlayerStateHolderSettable. The nearest members
		/// there are OnErrorReceived and OnFatalErrorReceived, each taking an ErrorType, but
		/// neither interface states how they reach this holder.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? ErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getErrorEvent' and count(parameter)=0]"
			[Register ("getErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetErrorEventHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetPlayerState, which takes a PlayerState value from this
		/// namespace. The Java signature returns raw LiveData, so that element type is not enforced
		/// here.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? PlayerState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getPlayerState' and count(parameter)=0]"
			[Register ("getPlayerState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerStateHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetReplayEnabled, which takes a bool. Like every getter here, it
		/// may return null.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? ReplayEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getReplayEnabled' and count(parameter)=0]"
			[Register ("getReplayEnabled", "()Landroidx/lifecycle/LiveData;", "GetGetReplayEnabledHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetSeeking, which takes a bool. It is kept separate from
		/// SeekingPosition below, which has its own int setter.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? Seeking {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getSeeking' and count(parameter)=0]"
			[Register ("getSeeking", "()Landroidx/lifecycle/LiveData;", "GetGetSeekingHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetSeekingPosition, which takes an int ("(I)V"). It is distinct
		/// from VideoPosition, which SetVideoPosition feeds.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? SeekingPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getSeekingPosition' and count(parameter)=0]"
			[Register ("getSeekingPosition", "()Landroidx/lifecycle/LiveData;", "GetGetSeekingPositionHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetVideoIsLive, which takes a bool. This holder is separate from
		/// CurrentAiringIsLiveAiring, which has its own setter.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? VideoIsLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getVideoIsLive' and count(parameter)=0]"
			[Register ("getVideoIsLive", "()Landroidx/lifecycle/LiveData;", "GetGetVideoIsLiveHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetVideoLength, which takes an int.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? VideoLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getVideoLength' and count(parameter)=0]"
			[Register ("getVideoLength", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetVideoLivePosition, which takes an int. It stands beside
		/// VideoPosition and SeekingPosition as a third position holder.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? VideoLivePosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getVideoLivePosition' and count(parameter)=0]"
			[Register ("getVideoLivePosition", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLivePositionHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// Counterpart by name of SetVideoPosition, which takes an int.
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? VideoPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getVideoPosition' and count(parameter)=0]"
			[Register ("getVideoPosition", "()Landroidx/lifecycle/LiveData;", "GetGetVideoPositionHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		/// <summary>
		/// No setter of this name exists on ICastPlayerStateHolderSettable. The member after it,
		/// IsLivePossible, is bound as a method rather than a property because its Java name
		/// isLivePossible lacks the get prefix the others carry, so callers write IsLivePossible().
		/// </summary>
		global::AndroidX.Lifecycle.LiveData? WaitingForStreamToStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='getWaitingForStreamToStart' and count(parameter)=0]"
			[Register ("getWaitingForStreamToStart", "()Landroidx/lifecycle/LiveData;", "GetGetWaitingForStreamToStartHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']/method[@name='isLivePossible' and count(parameter)=0]"
		[Register ("isLivePossible", "()Landroidx/lifecycle/LiveData;", "GetIsLivePossibleHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.UI.Bindings")]
		global::AndroidX.Lifecycle.LiveData? IsLivePossible ();

	}
}
